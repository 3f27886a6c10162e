/*
 * A protobuf-net message holding a follower id and an optional account equity threshold, with a
 * payload type that defaults to JM_START_FOLLOWING_REQ. It shares the enum of the CH messages.
 * Nullable backing fields keep unset values distinct from zeros in both encoding and logging.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("AccountSlEquityThreshold:{AccountSlEquityThreshold};PayloadType:{PayloadType};StrategyFollowerId:{StrategyFollowerId}")]
  [ProtoContract()]
  public class ProtoJMStartFollowingReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
    [DefaultValue(ProtoCHPayloadType.JM_START_FOLLOWING_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // While unset, this returns JM_START_FOLLOWING_REQ, a value from the same ProtoCHPayloadType
      // enum the CH messages use.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_START_FOLLOWING_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required, so protobuf-net writes it even when the id is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"strategyFollowerId", DataFormat = DataFormat.Default)]
    public long StrategyFollowerId { get; set; }

    [ProtoMember(3, IsRequired = false, Name = @"accountSlEquityThreshold", DataFormat = DataFormat.Default)]
    public long AccountSlEquityThreshold
    {
      // An unset threshold reads as 0, so a reader that only looks at the property sees no
      // difference between a missing threshold and an explicit 0.
      get => __pbn__AccountSlEquityThreshold ?? default;
      set => __pbn__AccountSlEquityThreshold = value;
    }

    /// <summary>
    /// True only after the setter has run, so field 3 is written for an explicit 0 but not for a
    /// threshold that was never set.
    /// </summary>
    public bool ShouldSerializeAccountSlEquityThreshold() => __pbn__AccountSlEquityThreshold != null;
    public void ResetAccountSlEquityThreshold() => __pbn__AccountSlEquityThreshold = null;
    private long? __pbn__AccountSlEquityThreshold;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // The threshold is passed with its set-or-unset state. The required id is passed alone.
      builder
        .Property(this.AccountSlEquityThreshold, this.ShouldSerializeAccountSlEquityThreshold(), @"AccountSlEquityThreshold")
        .Property(this.StrategyFollowerId, @"StrategyFollowerId")
      ;
    }
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
