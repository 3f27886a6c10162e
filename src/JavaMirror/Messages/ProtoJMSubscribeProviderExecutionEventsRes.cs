/*
 * Defines the subscription response, which carries nothing but its payload type. An unset value
 * reads as JM_SUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_RES, and field 1 is emitted only after
 * the setter has been called.
 */
using System.ComponentModel;
using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
public class ProtoJMSubscribeProviderExecutionEventsRes : IExtensible, Core.Protobuf.Common.IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.JM_SUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_SUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_RES; }
        set { __pbn__PayloadType = value; }
    }

    /// <summary>
    /// ResetPayloadType restores the unset state, which makes ShouldSerializePayloadType false
    /// again so the field is left off the wire.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
}
