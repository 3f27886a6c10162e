/*
 * Defines the unsubscribe response, which carries only a payload type. An unset value reads as
 * JM_UNSUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_RES, and field 1 stays off the wire until it is
 * assigned.
 */
using System.ComponentModel;
using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
public class ProtoJMUnsubscribeProviderExecutionEventsRes : IExtensible, Core.Protobuf.Common.IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.JM_UNSUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_UNSUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_RES; }
        set { __pbn__PayloadType = value; }
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Unknown tags read into this message are held in the extension data and written back out when
    /// the message is serialized again.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
}
