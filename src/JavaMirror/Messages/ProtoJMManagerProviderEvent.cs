/*
 * Defines a protobuf-net event message that pairs an update action with a strategy provider
 * record, both required. Log writes both to the builder. The explicit IHasPayloadType member
 * exposes the payload type as a uint; while unset, it reads as this event's own constant.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  [DebuggerDisplay("Action:{Action};PayloadType:{PayloadType};StrategyProvider:{StrategyProvider}")]
  public class ProtoJMManagerProviderEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_MANAGER_PROVIDER_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_PROVIDER_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(Action, nameof(Action))
        .Property(StrategyProvider, nameof(StrategyProvider));
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    [ProtoMember(2, Name = "action", IsRequired = true)]
    public ProtoCHStrategyProviderUpdateAction Action { get; set; } = ProtoCHStrategyProviderUpdateAction.CREATE_STRATEGY_PROVIDER;

    [ProtoMember(3, Name = "strategyProvider", IsRequired = true)]
    public ProtoJMStrategyProvider StrategyProvider { get; set; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
