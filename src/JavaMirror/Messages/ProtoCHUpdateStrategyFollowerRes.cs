/*
 * A protobuf-net message whose payload type defaults to CH_UPDATE_STRATEGY_FOLLOWER_RES and which
 * carries one required ProtoCHStrategyFollower. It exposes the payload type as a number through
 * IHasPayloadType.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using Core.Protobuf.JavaMirror;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};StrategyFollower:{StrategyFollower}")]
  [ProtoContract()]
  public class ProtoCHUpdateStrategyFollowerRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
    [DefaultValue(ProtoCHPayloadType.CH_UPDATE_STRATEGY_FOLLOWER_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // Uses CH_UPDATE_STRATEGY_FOLLOWER_RES as the value until one is assigned, and again after
      // ResetPayloadType.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_UPDATE_STRATEGY_FOLLOWER_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(2, IsRequired = true, Name = @"strategyFollower", DataFormat = DataFormat.Default)]
    public ProtoCHStrategyFollower StrategyFollower { get; set; }

    /// <summary>
    /// Unknown fields found during decoding are kept in a lazily created extension object rather
    /// than dropped.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(this.StrategyFollower, @"StrategyFollower")
      ;
    }
    /// <summary>
    /// Converts the enum to uint for callers that see the message only through IHasPayloadType.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
