/*
 * Carries a CRUD request for a single trader as a protobuf-net message. Operation and Trader are
 * required fields, so they are always written. PayloadType and ValidateVersion keep their values
 * in nullable backing fields, so only values a caller actually set go on the wire. The object
 * reports its payload type as a uint through IHasPayloadType and writes Operation, Trader and
 * ValidateVersion to a log builder.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoCrudTraderReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_TRADER_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        // When field 1 is unset, the getter returns PROTO_CRUD_TRADER_REQ, so readers see the
        // right type even if the field was left off the wire.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_TRADER_REQ;
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// If the caller sets nothing, this is PROTO_CREATE. Because the field is required, that
    /// default is still serialized.
    /// </summary>
    [ProtoMember(2, Name = @"operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    /// <summary>
    /// Trader is null until assigned, despite its non-nullable type, so set it before the message
    /// is serialized or logged.
    /// </summary>
    [ProtoMember(3, Name = @"trader", IsRequired = true)]
    public ProtoTrader Trader { get; set; } = null!;

    [ProtoMember(4, Name = @"validateVersion")]
    public bool ValidateVersion
    {
        get => __pbn__ValidateVersion ?? false;
        set => __pbn__ValidateVersion = value;
    }

    /// <summary>
    /// protobuf-net calls this to decide whether to write field 4. Assigning false explicitly makes
    /// this return true, so the false is written.
    /// </summary>
    public bool ShouldSerializeValidateVersion() => __pbn__ValidateVersion != null;

    public void ResetValidateVersion() => __pbn__ValidateVersion = null;

    private ProtoCSPayloadType? __pbn__PayloadType;
    private bool? __pbn__ValidateVersion;

    #region Implementation of IHasPayloadType

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion

    #region Implementation of ILoggable

    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.Property(Operation, nameof(Operation))
            .Property(Trader, nameof(Trader))
            .Property(ValidateVersion, nameof(ValidateVersion));
    }

    #endregion
}
