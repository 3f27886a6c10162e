/*
 * A protobuf-net message whose payload type defaults to JM_STOP_FOLLOWING_REQ and which carries
 * only a required follower id, which is also its only logged value.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};StrategyFollowerId:{StrategyFollowerId}")]
  [ProtoContract()]
  public class ProtoJMStopFollowingReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
    [DefaultValue(ProtoCHPayloadType.JM_STOP_FOLLOWING_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // Falls back to JM_STOP_FOLLOWING_REQ until a value is set or after ResetPayloadType.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_STOP_FOLLOWING_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"strategyFollowerId", DataFormat = DataFormat.Default)]
    public long StrategyFollowerId { get; set; }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // The id is the only value passed to the log builder, because it has no set-or-unset state
      // to report.
      builder
        .Property(this.StrategyFollowerId, @"StrategyFollowerId")
      ;
    }
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
