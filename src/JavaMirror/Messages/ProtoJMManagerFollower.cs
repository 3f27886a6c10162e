/*
 * Defines a protobuf-net message linking a strategy follower to its provider, carrying ids, names,
 * a volume factor, the follower status and optional settings. Required members are always written.
 * Nickname, AccountSlEquityThreshold and ForceMirroringMinVolume are optional and keep nullable
 * backing fields, so serialization writes them only once they are assigned. Log is a public method
 * rather than an explicit interface implementation, so callers can invoke it on the concrete type;
 * it reports every member to the builder in alphabetical order.
 */
using System;
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
	public class ProtoJMManagerFollower : IExtensible, ILoggableProtoObject
	{
		IExtension extensionObject;
		/// <summary>
		/// Null means unset. This is a string field rather than a nullable struct, so null plays
		/// the role that HasValue plays for the other optional members.
		/// </summary>
		string nickname;
		long? accountSlEquityThreshold;
		bool? forceMirroringMinVolume;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		/// <summary>
		/// id of the strategy follower.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "strategyFollowerId")]
		public long StrategyFollowerId { get; set; }
		/// <summary>
		/// id of the strategy follower trader.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "followerTraderId")]
		public long FollowerTraderId { get; set; }
		/// <summary>
		/// id of the strategy provider.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "strategyProviderId")]
		public long StrategyProviderId { get; set; }
		/// <summary>
		/// The getter maps null to "" to match DefaultValue, but ShouldSerializeNickname tests the
		/// field itself. So explicitly assigning "" still writes tag 4, while ResetNickname leaves
		/// it out.
		/// </summary>
		[ProtoMember(4, Name = "nickname")]
		[DefaultValue("")]
		public string Nickname { get => nickname ?? ""; set => nickname = value; }
		/// <summary>Gets or sets a value indicating whether Nickname is set.</summary>
		public bool ShouldSerializeNickname() => nickname != null;
		/// <summary>Resets Nickname to its default value.</summary>
		public void ResetNickname() => nickname = null;

		[ProtoMember(5, IsRequired = true, Name = "strategyProviderName")]
		public string StrategyProviderName { get; set; }
		[ProtoMember(6, IsRequired = true, Name = "strategyProviderTraderId")]
		public long StrategyProviderTraderId { get; set; }
		[ProtoMember(7, IsRequired = true, Name = "externalProvider")]
		public bool ExternalProvider { get; set; }
		/// <summary>
		/// Required, so a never-assigned 0.0 is still sent, and a reader cannot tell it from a
		/// deliberate zero.
		/// </summary>
		[ProtoMember(8, IsRequired = true, Name = "volumeFactor")]
		public double VolumeFactor { get; set; }
		/// <summary>
		/// New instances start at FOLLOWING_STARTED, which is written even if it is never assigned.
		/// </summary>
		[ProtoMember(9, IsRequired = true, Name = "followerStatus")]
		public ProtoCHStrategyFollowerStatus FollowerStatus { get; set; } = ProtoCHStrategyFollowerStatus.FOLLOWING_STARTED;

		[ProtoMember(10, Name = "accountSlEquityThreshold")]
		public long AccountSlEquityThreshold { get => accountSlEquityThreshold.GetValueOrDefault(); set => accountSlEquityThreshold = value; }
		/// <summary>Gets or sets a value indicating whether AccountSlEquityThreshold is set.</summary>
		public bool ShouldSerializeAccountSlEquityThreshold() => accountSlEquityThreshold.HasValue;
		/// <summary>Resets AccountSlEquityThreshold to its default value.</summary>
		public void ResetAccountSlEquityThreshold() => accountSlEquityThreshold = null;

		/// <summary>
		/// Marked Obsolete, so code that sets or reads it gets a compiler warning, yet it still
		/// round-trips as tag 11 and Log still reports it.
		/// </summary>
		[ProtoMember(11, Name = "forceMirroringMinVolume")]
		[Obsolete]
		public bool ForceMirroringMinVolume { get => forceMirroringMinVolume.GetValueOrDefault(); set => forceMirroringMinVolume = value; }
		/// <summary>Gets or sets a value indicating whether ForceMirroringMinVolume is set.</summary>
		public bool ShouldSerializeForceMirroringMinVolume() => forceMirroringMinVolume.HasValue;
		/// <summary>Resets ForceMirroringMinVolume to its default value.</summary>
		public void ResetForceMirroringMinVolume() => forceMirroringMinVolume = null;

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(AccountSlEquityThreshold, ShouldSerializeAccountSlEquityThreshold(), nameof(AccountSlEquityThreshold))
				.Property(ExternalProvider, nameof(ExternalProvider))
				.Property(FollowerStatus, nameof(FollowerStatus))
				.Property(FollowerTraderId, nameof(FollowerTraderId))
				.Property(ForceMirroringMinVolume, ShouldSerializeForceMirroringMinVolume(), nameof(ForceMirroringMinVolume))
				.Property(Nickname, ShouldSerializeNickname(), nameof(Nickname))
				.Property(StrategyFollowerId, nameof(StrategyFollowerId))
				.Property(StrategyProviderId, nameof(StrategyProviderId))
				.Property(StrategyProviderName, nameof(StrategyProviderName))
				.Property(StrategyProviderTraderId, nameof(StrategyProviderTraderId))
				.Property(VolumeFactor, nameof(VolumeFactor));
		}
	}
}
