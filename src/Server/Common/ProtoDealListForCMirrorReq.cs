/*
 * Describes a request for one trader's deals between two timestamps as a protobuf-net contract.
 * TraderId, FromTimestamp and ToTimestamp are required and always written. MaxRows and
 * ClosingDealsOnly record whether they were set in nullable fields, so unset options are left off
 * the wire and read back as 0 and false. The logging hook passes those set/unset flags to the
 * builder and logs both bounds as timestamps. IHasPayloadType exposes the enum value as a uint.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[DebuggerDisplay("ClosingDealsOnly:{ClosingDealsOnly};FromTimestamp:{FromTimestamp};MaxRows:{MaxRows};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp};TraderId:{TraderId}")]
public class ProtoDealListForCMirrorReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1,Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_DEAL_LIST_FOR_CMIRROR_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        // A missing field 1 reads as PROTO_DEAL_LIST_FOR_CMIRROR_REQ, which matches the
        // DefaultValue above.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEAL_LIST_FOR_CMIRROR_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"traderId", IsRequired = true)]
    public long TraderId { get; set; }

    [ProtoMember(3, Name = @"fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(4, Name = @"toTimestamp", IsRequired = true)]
    public long ToTimestamp { get; set; }

    [ProtoMember(5, Name = @"maxRows")]
    public int MaxRows
    {
        // An absent MaxRows reads as 0. ShouldSerializeMaxRows tells that apart from an explicit
        // 0, for example after MaxRows = 0 the flag is true and field 5 is written.
        get => __pbn__MaxRows ?? 0;
        set => __pbn__MaxRows = value;
    }
    public bool ShouldSerializeMaxRows() => __pbn__MaxRows != null;
    public void ResetMaxRows() => __pbn__MaxRows = null;

    [ProtoMember(6, Name = @"closingDealsOnly")]
    [DefaultValue(false)]
    public bool ClosingDealsOnly
    {
        get => __pbn__ClosingDealsOnly ?? false;
        set => __pbn__ClosingDealsOnly = value;
    }
    public bool ShouldSerializeClosingDealsOnly() => __pbn__ClosingDealsOnly != null;
    public void ResetClosingDealsOnly() => __pbn__ClosingDealsOnly = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // The optional fields pass their ShouldSerialize result so the builder knows whether the
        // value was really set. The two bounds go through TimestampProperty instead of being
        // logged as raw longs.
        builder
            .Property(ClosingDealsOnly, ShouldSerializeClosingDealsOnly(), nameof(ClosingDealsOnly))
            .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
            .Property(MaxRows, ShouldSerializeMaxRows(), nameof(MaxRows))
            .TimestampProperty(ToTimestamp, nameof(ToTimestamp))
            .Property(TraderId, nameof(TraderId))
            ;
    }

    private ProtoCSPayloadType? __pbn__PayloadType;
    private int? __pbn__MaxRows;
    private bool? __pbn__ClosingDealsOnly;

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion
}
