using System;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;

namespace Core.Protobuf.JavaMirror.Messages
{
	/// <summary>
	/// A follower account copying a strategy. Many optional members are marked Obsolete but are
	/// still read, written and logged.
	/// </summary>
	[ProtoContract()]
	[System.Diagnostics.DebuggerDisplay("FollowerCtidTraderAccountId:{FollowerCtidTraderAccountId};ForceMirroringMinVolume:{ForceMirroringMinVolume};ForceRelativeSlInPips:{ForceRelativeSlInPips};ForceRelativeTpInPips:{ForceRelativeTpInPips};Provider:{Provider};ReverseMirror:{ReverseMirror};SessionNetProfit:{SessionNetProfit};SessionSlRiskLevel:{SessionSlRiskLevel};SessionStartingBalance:{SessionStartingBalance};Status:{Status};StrategyFollowerId:{StrategyFollowerId};StrategyProvider:{StrategyProvider};VolumeFactor:{VolumeFactor}")]
	public class ProtoCHStrategyFollower : IExtensible, ILoggableProtoObject
	{
		IExtension extensionObject;
		/// <summary>
		/// Nullable backing fields track whether each optional member was set, for ShouldSerialize
		/// and for logging.
		/// </summary>
		bool? reverseMirror;
		double? volumeFactor;
		int? forceRelativeSlInPips;
		int? forceRelativeTpInPips;
		double? sessionSlRiskLevel;
		long? sessionStartingBalance;
		long? sessionNetProfit;
		bool? forceMirroringMinVolume;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		/// <summary>
		/// id of the strategy follower.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "strategyFollowerId")]
		public long StrategyFollowerId { get; set; }
		/// <summary>
		/// Obsolete; Provider (field 13) is the newer form. Both can be present in one message, so
		/// readers must handle either.
		/// </summary>
		[ProtoMember(2, Name = "strategyProvider")]
		[Obsolete]
		public ProtoCHStrategyProvider StrategyProvider { get; set; }
		/// <summary>
		/// Field 13 is declared out of numeric order; only the number matters on the wire.
		/// </summary>
		[ProtoMember(13, Name = "provider")]
		public ProtoJMStrategyProvider Provider { get; set; }
		/// <summary>
		/// id of the strategy follower account.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "followerCtidTraderAccountId")]
		public long FollowerCtidTraderAccountId { get; set; }
		/// <summary>
		/// Defaults to FOLLOWING_STARTED; since the field is required, that default is written when
		/// it is not changed.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "status")]
		public ProtoCHStrategyFollowerStatus Status { get; set; } = ProtoCHStrategyFollowerStatus.FOLLOWING_STARTED;

		/// <summary>
		/// Obsolete members stay mapped so that older payloads still round-trip. Their field
		/// numbers must not be reused.
		/// </summary>
		[ProtoMember(5, Name = "reverseMirror")]
		[Obsolete]
		public bool ReverseMirror { get => reverseMirror.GetValueOrDefault(); set => reverseMirror = value; }
		/// <summary>Gets or sets a value indicating whether ReverseMirror is set.</summary>
		public bool ShouldSerializeReverseMirror() => reverseMirror.HasValue;
		/// <summary>Resets ReverseMirror to its default value.</summary>
		public void ResetReverseMirror() => reverseMirror = null;

		[ProtoMember(6, Name = "volumeFactor")]
		[Obsolete]
		public double VolumeFactor { get => volumeFactor.GetValueOrDefault(); set => volumeFactor = value; }
		/// <summary>Gets or sets a value indicating whether VolumeFactor is set.</summary>
		public bool ShouldSerializeVolumeFactor() => volumeFactor.HasValue;
		/// <summary>Resets VolumeFactor to its default value.</summary>
		public void ResetVolumeFactor() => volumeFactor = null;

		[ProtoMember(7, Name = "forceRelativeSlInPips")]
		[Obsolete]
		public int ForceRelativeSlInPips { get => forceRelativeSlInPips.GetValueOrDefault(); set => forceRelativeSlInPips = value; }
		/// <summary>Gets or sets a value indicating whether ForceRelativeSlInPips is set.</summary>
		public bool ShouldSerializeForceRelativeSlInPips() => forceRelativeSlInPips.HasValue;
		/// <summary>Resets ForceRelativeSlInPips to its default value.</summary>
		public void ResetForceRelativeSlInPips() => forceRelativeSlInPips = null;

		[ProtoMember(8, Name = "forceRelativeTpInPips")]
		[Obsolete]
		public int ForceRelativeTpInPips { get => forceRelativeTpInPips.GetValueOrDefault(); set => forceRelativeTpInPips = value; }
		/// <summary>Gets or sets a value indicating whether ForceRelativeTpInPips is set.</summary>
		public bool ShouldSerializeForceRelativeTpInPips() => forceRelativeTpInPips.HasValue;
		/// <summary>Resets ForceRelativeTpInPips to its default value.</summary>
		public void ResetForceRelativeTpInPips() => forceRelativeTpInPips = null;

		[ProtoMember(9, Name = "sessionSlRiskLevel")]
		[Obsolete]
		public double SessionSlRiskLevel { get => sessionSlRiskLevel.GetValueOrDefault(); set => sessionSlRiskLevel = value; }
		/// <summary>Gets or sets a value indicating whether SessionSlRiskLevel is set.</summary>
		public bool ShouldSerializeSessionSlRiskLevel() => sessionSlRiskLevel.HasValue;
		/// <summary>Resets SessionSlRiskLevel to its default value.</summary>
		public void ResetSessionSlRiskLevel() => sessionSlRiskLevel = null;

		/// <summary>
		/// Logged with SecureProperty so the balance is masked.
		/// </summary>
		[ProtoMember(10, Name = "sessionStartingBalance")]
		[Obsolete]
		public long SessionStartingBalance { get => sessionStartingBalance.GetValueOrDefault(); set => sessionStartingBalance = value; }
		/// <summary>Gets or sets a value indicating whether SessionStartingBalance is set.</summary>
		public bool ShouldSerializeSessionStartingBalance() => sessionStartingBalance.HasValue;
		/// <summary>Resets SessionStartingBalance to its default value.</summary>
		public void ResetSessionStartingBalance() => sessionStartingBalance = null;

		[ProtoMember(11, Name = "sessionNetProfit")]
		[Obsolete]
		public long SessionNetProfit { get => sessionNetProfit.GetValueOrDefault(); set => sessionNetProfit = value; }
		/// <summary>Gets or sets a value indicating whether SessionNetProfit is set.</summary>
		public bool ShouldSerializeSessionNetProfit() => sessionNetProfit.HasValue;
		/// <summary>Resets SessionNetProfit to its default value.</summary>
		public void ResetSessionNetProfit() => sessionNetProfit = null;

		/// <summary>
		/// Not obsolete here, unlike field 11 of ProtoJMManagerFollower. DefaultValue(false) does
		/// not suppress writing; ShouldSerialize decides that.
		/// </summary>
		[ProtoMember(12, Name = "forceMirroringMinVolume")]
		[DefaultValue(default(bool))]
		public bool ForceMirroringMinVolume { get => forceMirroringMinVolume.GetValueOrDefault(); set => forceMirroringMinVolume = value; }
		/// <summary>Gets or sets a value indicating whether ForceMirroringMinVolume is set.</summary>
		public bool ShouldSerializeForceMirroringMinVolume() => forceMirroringMinVolume.HasValue;
		/// <summary>Resets ForceMirroringMinVolume to its default value.</summary>
		public void ResetForceMirroringMinVolume() => forceMirroringMinVolume = null;

		/// <summary>
		/// Logs both Provider and the obsolete StrategyProvider. Only SessionStartingBalance is
		/// masked.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(FollowerCtidTraderAccountId, nameof(FollowerCtidTraderAccountId))
				.Property(ForceMirroringMinVolume, ShouldSerializeForceMirroringMinVolume(), nameof(ForceMirroringMinVolume))
				.Property(ForceRelativeSlInPips, ShouldSerializeForceRelativeSlInPips(), nameof(ForceRelativeSlInPips))
				.Property(ForceRelativeTpInPips, ShouldSerializeForceRelativeTpInPips(), nameof(ForceRelativeTpInPips))
				.Property(Provider, nameof(Provider))
				.Property(ReverseMirror, ShouldSerializeReverseMirror(), nameof(ReverseMirror))
				.Property(SessionNetProfit, ShouldSerializeSessionNetProfit(), nameof(SessionNetProfit))
				.Property(SessionSlRiskLevel, ShouldSerializeSessionSlRiskLevel(), nameof(SessionSlRiskLevel))
				.SecureProperty(SessionStartingBalance, ShouldSerializeSessionStartingBalance(), nameof(SessionStartingBalance))
				.Property(Status, nameof(Status))
				.Property(StrategyFollowerId, nameof(StrategyFollowerId))
				.Property(StrategyProvider, nameof(StrategyProvider))
				.Property(VolumeFactor, ShouldSerializeVolumeFactor(), nameof(VolumeFactor));
		}
	}
}
