/*
 * Declares the protobuf-net event that carries an updated trader as a nested ProtoTrader at tag 2.
 * The payload type defaults to the event type. When the event is logged, the whole trader object
 * is passed to the builder.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoTraderUpdatedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_UPDATED_EVENT)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        // The parameterized GetValueOrDefault returns the event type whenever the backing field is
        // null.
        get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_TRADER_UPDATED_EVENT);
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Marked as required, so protobuf-net writes this nested message tag on every serialization.
    /// </summary>
    [ProtoMember(2, Name = "trader", IsRequired = true)]
    public ProtoTrader Trader { get; set; }

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion

    #region Implementation of ILoggableProtoObject
    /// <summary>
    /// Public, so it can be called on the class directly as well as through ILoggableProtoObject.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.Property(Trader, nameof(Trader));
    }
    #endregion
}
