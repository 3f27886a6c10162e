/*
 * Defines a protobuf-net message holding one UTC timestamp and three follower counts. All four
 * members are required, so each is written even when zero. Log reports them to a log builder in
 * alphabetical order and formats the timestamp through TimestampProperty.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
	[System.Diagnostics.DebuggerDisplay("ActiveDemoFollowersCount:{ActiveDemoFollowersCount};ActiveFollowersCount:{ActiveFollowersCount};ActiveLiveFollowersCount:{ActiveLiveFollowersCount};UtcTimestamp:{UtcTimestamp}")]
	public class ProtoCHStrategyProviderFollowersHistStats : IExtensible, ILoggableProtoObject
	{
		IExtension extensionObject;

		/// <summary>
		/// Returns the stored extension object and creates it first only when createIfMissing is
		/// true; protobuf-net uses it to carry fields with unrecognized tags.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired = true, Name = "utcTimestamp")]
		public long UtcTimestamp { get; set; }

		[ProtoMember(2, IsRequired = true, Name = "activeFollowersCount")]
		public long ActiveFollowersCount { get; set; }

		[ProtoMember(3, IsRequired = true, Name = "activeLiveFollowersCount")]
		public long ActiveLiveFollowersCount { get; set; }

		[ProtoMember(4, IsRequired = true, Name = "activeDemoFollowersCount")]
		public long ActiveDemoFollowersCount { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(ActiveDemoFollowersCount, nameof(ActiveDemoFollowersCount))
				.Property(ActiveFollowersCount, nameof(ActiveFollowersCount))
				.Property(ActiveLiveFollowersCount, nameof(ActiveLiveFollowersCount))
				.TimestampProperty(UtcTimestamp, nameof(UtcTimestamp));
		}
	}
}
