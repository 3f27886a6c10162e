/*
 * A protobuf-net message that names a follower by a required id and carries up to six optional
 * settings: a volume factor, a session risk level, stop-loss and take-profit pip distances, and
 * two flags. Each optional setting sits in its own nullable backing field. Its ShouldSerialize
 * method lets protobuf-net write only the settings that were actually assigned. Its Reset method
 * clears the setting back to unset. The log builder receives the same set-or-unset state for each
 * setting, so logs show which settings were supplied.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("ForceMirroringMinVolume:{ForceMirroringMinVolume};ForceRelativeSlInPips:{ForceRelativeSlInPips};ForceRelativeTpInPips:{ForceRelativeTpInPips};PayloadType:{PayloadType};ReverseMirror:{ReverseMirror};SessionSlRiskLevel:{SessionSlRiskLevel};StrategyFollowerId:{StrategyFollowerId};VolumeFactor:{VolumeFactor}")]
  [ProtoContract()]
  public class ProtoCHUpdateStrategyFollowerReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
    [DefaultValue(ProtoCHPayloadType.CH_UPDATE_STRATEGY_FOLLOWER_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // Falls back to CH_UPDATE_STRATEGY_FOLLOWER_REQ while field 1 is unset.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_UPDATE_STRATEGY_FOLLOWER_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// The only required field besides the payload type. protobuf-net writes it even when it is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"strategyFollowerId", DataFormat = DataFormat.Default)]
    public long StrategyFollowerId { get; set; }

    [ProtoMember(3, IsRequired = false, Name = @"volumeFactor", DataFormat = DataFormat.Default)]
    public double VolumeFactor
    {
      // An unset factor reads as 0.0. For example, a message that carries only the follower id
      // reports VolumeFactor 0 and ShouldSerializeVolumeFactor false, while an explicit 0.0
      // reports 0 and true.
      get => __pbn__VolumeFactor ?? default;
      set => __pbn__VolumeFactor = value;
    }

    /// <summary>
    /// Becomes true on any assignment, including 0.0, so assigning a value always puts field 3 on
    /// the wire.
    /// </summary>
    public bool ShouldSerializeVolumeFactor() => __pbn__VolumeFactor != null;
    public void ResetVolumeFactor() => __pbn__VolumeFactor = null;
    private double? __pbn__VolumeFactor;

    /// <summary>
    /// The Obsolete attribute makes the compiler warn at each use. The field is still written and
    /// read like the others whenever it is set.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = @"reverseMirror", DataFormat = DataFormat.Default)]
    [Obsolete]
    public bool ReverseMirror
    {
      get => __pbn__ReverseMirror ?? default;
      set => __pbn__ReverseMirror = value;
    }

    public bool ShouldSerializeReverseMirror() => __pbn__ReverseMirror != null;
    public void ResetReverseMirror() => __pbn__ReverseMirror = null;
    private bool? __pbn__ReverseMirror;

    [ProtoMember(5, IsRequired = false, Name = @"sessionSlRiskLevel", DataFormat = DataFormat.Default)]
    public double SessionSlRiskLevel
    {
      // Same nullable pattern: an unset value reads as 0.0 and is not written.
      get => __pbn__SessionSlRiskLevel ?? default;
      set => __pbn__SessionSlRiskLevel = value;
    }

    public bool ShouldSerializeSessionSlRiskLevel() => __pbn__SessionSlRiskLevel != null;
    public void ResetSessionSlRiskLevel() => __pbn__SessionSlRiskLevel = null;
    private double? __pbn__SessionSlRiskLevel;

    [ProtoMember(6, IsRequired = false, Name = @"forceRelativeSlInPips", DataFormat = DataFormat.Default)]
    public int ForceRelativeSlInPips
    {
      // An unset distance reads 0, the same as an explicit 0, so
      // ShouldSerializeForceRelativeSlInPips is the only way to tell the two apart.
      get => __pbn__ForceRelativeSlInPips ?? default;
      set => __pbn__ForceRelativeSlInPips = value;
    }

    public bool ShouldSerializeForceRelativeSlInPips() => __pbn__ForceRelativeSlInPips != null;
    public void ResetForceRelativeSlInPips() => __pbn__ForceRelativeSlInPips = null;
    private int? __pbn__ForceRelativeSlInPips;

    [ProtoMember(7, IsRequired = false, Name = @"forceRelativeTpInPips", DataFormat = DataFormat.Default)]
    public int ForceRelativeTpInPips
    {
      // Same rule as the stop-loss distance: it reads 0 when unset, and field 7 is written only
      // after assignment.
      get => __pbn__ForceRelativeTpInPips ?? default;
      set => __pbn__ForceRelativeTpInPips = value;
    }

    public bool ShouldSerializeForceRelativeTpInPips() => __pbn__ForceRelativeTpInPips != null;
    public void ResetForceRelativeTpInPips() => __pbn__ForceRelativeTpInPips = null;
    private int? __pbn__ForceRelativeTpInPips;

    [ProtoMember(8, IsRequired = false, Name = @"forceMirroringMinVolume", DataFormat = DataFormat.Default)]
    public bool ForceMirroringMinVolume
    {
      // An unset flag reads false, and field 8 is written only once the flag has been assigned.
      get => __pbn__ForceMirroringMinVolume ?? default;
      set => __pbn__ForceMirroringMinVolume = value;
    }

    public bool ShouldSerializeForceMirroringMinVolume() => __pbn__ForceMirroringMinVolume != null;
    public void ResetForceMirroringMinVolume() => __pbn__ForceMirroringMinVolume = null;
    private bool? __pbn__ForceMirroringMinVolume;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Each optional setting is passed together with its ShouldSerialize result. The required id
      // is passed alone. Entries follow alphabetical order, as in the debugger display.
      builder
        .Property(this.ForceMirroringMinVolume, this.ShouldSerializeForceMirroringMinVolume(), @"ForceMirroringMinVolume")
        .Property(this.ForceRelativeSlInPips, this.ShouldSerializeForceRelativeSlInPips(), @"ForceRelativeSlInPips")
        .Property(this.ForceRelativeTpInPips, this.ShouldSerializeForceRelativeTpInPips(), @"ForceRelativeTpInPips")
        .Property(this.ReverseMirror, this.ShouldSerializeReverseMirror(), @"ReverseMirror")
        .Property(this.SessionSlRiskLevel, this.ShouldSerializeSessionSlRiskLevel(), @"SessionSlRiskLevel")
        .Property(this.StrategyFollowerId, @"StrategyFollowerId")
        .Property(this.VolumeFactor, this.ShouldSerializeVolumeFactor(), @"VolumeFactor")
      ;
    }
    /// <summary>
    /// Casts the enum to uint, so an unset field 1 yields the numeric value of
    /// CH_UPDATE_STRATEGY_FOLLOWER_REQ.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
