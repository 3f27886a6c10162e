/*
 * Announces a trader logon as a protobuf-net message whose body is a required
 * ProtoTraderSessionInfo in field 2. The payload tag lives in a nullable backing field, reads as
 * PROTO_TRADER_LOGON_EVENT until set, and is written only after that.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoTraderLogonEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_TRADER_LOGON_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_LOGON_EVENT;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType()
    {
        return __pbn__PayloadType != null;
    }

    public void ResetPayloadType()
    {
        __pbn__PayloadType = null;
    }

    /// <summary>
    /// Field number 2 identifies this value on the wire, and the Name only labels it. The property
    /// is null on a new instance until assigned.
    /// </summary>
    [ProtoMember(2, Name = @"tradeSessionInfo", IsRequired = true)]
    public ProtoTraderSessionInfo TradeSessionInfo { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Logs only the session info, not the payload tag.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .Property(TradeSessionInfo);
}
