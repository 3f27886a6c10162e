/*
 * Defines a protobuf-net message with follower totals for a strategy provider, nested in the
 * provider message as FollowersStats. Four counts are required and always written. The live and
 * demo active counts are optional and held in nullable fields, so an unset count can be told from
 * zero. Log sends all six to a log builder and passes each optional count with its ShouldSerialize
 * flag.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
	[System.Diagnostics.DebuggerDisplay("ActiveDemoFollowersCount:{ActiveDemoFollowersCount};ActiveFollowersCount:{ActiveFollowersCount};ActiveLiveFollowersCount:{ActiveLiveFollowersCount};AllTimeActiveFollowersCount:{AllTimeActiveFollowersCount};FollowersCount:{FollowersCount};MirroringFundsInUsd:{MirroringFundsInUsd}")]
	public class ProtoCHStrategyProviderFollowersStats : IExtensible, ILoggableProtoObject
	{
		IExtension extensionObject;
		/// <summary>
		/// Null until assigned, and the getter turns null into 0. For example, a message decoded
		/// without tag 5 reports ActiveLiveFollowersCount as 0 while
		/// ShouldSerializeActiveLiveFollowersCount returns false.
		/// </summary>
		long? activeLiveFollowersCount;
		long? activeDemoFollowersCount;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired = true, Name = "followersCount")]
		public long FollowersCount { get; set; }

		[ProtoMember(2, IsRequired = true, Name = "activeFollowersCount")]
		public long ActiveFollowersCount { get; set; }

		[ProtoMember(3, IsRequired = true, Name = "allTimeActiveFollowersCount")]
		public long AllTimeActiveFollowersCount { get; set; }

		/// <summary>
		/// Required like the three counts above it, so a value of 0 is still written.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "mirroringFundsInUsd")]
		public long MirroringFundsInUsd { get; set; }

		[ProtoMember(5, Name = "activeLiveFollowersCount")]
		public long ActiveLiveFollowersCount
		{
			get { return activeLiveFollowersCount.GetValueOrDefault(); }
			set { activeLiveFollowersCount = value; }
		}
		/// <summary>Gets or sets a value indicating whether ActiveLiveFollowersCount is set.</summary>
		public bool ShouldSerializeActiveLiveFollowersCount()
		{
			return activeLiveFollowersCount.HasValue;
		}
		/// <summary>Resets ActiveLiveFollowersCount back to its default value.</summary>
		public void ResetActiveLiveFollowersCount()
		{
			// Clearing back to null, rather than assigning 0, is what stops tag 5 from being
			// written on the next serialization.
			activeLiveFollowersCount = null;
		}

		[ProtoMember(6, Name = "activeDemoFollowersCount")]
		public long ActiveDemoFollowersCount
		{
			get { return activeDemoFollowersCount.GetValueOrDefault(); }
			set { activeDemoFollowersCount = value; }
		}
		/// <summary>Gets or sets a value indicating whether ActiveDemoFollowersCount is set.</summary>
		public bool ShouldSerializeActiveDemoFollowersCount()
		{
			return activeDemoFollowersCount.HasValue;
		}
		/// <summary>Resets ActiveDemoFollowersCount back to its default value.</summary>
		public void ResetActiveDemoFollowersCount()
		{
			// Same reset rule as the live count: only null leaves tag 6 out.
			activeDemoFollowersCount = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(ActiveDemoFollowersCount, ShouldSerializeActiveDemoFollowersCount(), nameof(ActiveDemoFollowersCount))
				.Property(ActiveFollowersCount, nameof(ActiveFollowersCount))
				.Property(ActiveLiveFollowersCount, ShouldSerializeActiveLiveFollowersCount(), nameof(ActiveLiveFollowersCount))
				.Property(AllTimeActiveFollowersCount, nameof(AllTimeActiveFollowersCount))
				.Property(FollowersCount, nameof(FollowersCount))
				.Property(MirroringFundsInUsd, nameof(MirroringFundsInUsd));
		}
	}
}
