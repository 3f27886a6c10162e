/*
 * Requests execution events for one strategy provider, identified by a required id in field 2,
 * with an optional payload type in field 1 that falls back to the strategy subscribe-request
 * value. Logging goes through the explicitly implemented ILoggableProtoObject, and IHasPayloadType
 * exposes the type as a uint.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf.Meta;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHSubscribeStrategyTradingExecutionEventsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // A fresh instance reports the strategy subscribe-request type, but field 1 stays off the
      // wire until assigned.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_SUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_REQ; }
      
      set { __pbn__PayloadType = value; }
    }
    
    public bool ShouldSerializePayloadType()
    {
      return __pbn__PayloadType != null;
    }
    
    public void ResetPayloadType()
    {
      __pbn__PayloadType = null;
    }
    
    private ProtoCHPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Required, so protobuf-net writes it even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"strategyProviderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long StrategyProviderId { get; set; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Only the provider id goes to the builder; the method can be called only through the
      // interface.
      builder.Property(StrategyProviderId, nameof(StrategyProviderId));
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
