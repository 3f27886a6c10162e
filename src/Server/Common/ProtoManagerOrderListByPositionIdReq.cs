/*
 * Requests the orders linked to one position between two timestamps, as a protobuf-net message.
 * PositionId, FromTimestamp and ToTimestamp are all required and always written. Only the payload
 * type is optional; it falls back to PROTO_MANAGER__ORDER_LIST_BY_POSITION_ID_REQ. The class also
 * implements IProtoPositionListRequest and logs the position id and both bounds.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};PositionId:{PositionId};ToTimestamp:{ToTimestamp}")]
public class ProtoManagerOrderListByPositionIdReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IProtoPositionListRequest
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1,Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER__ORDER_LIST_BY_POSITION_ID_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        // When field 1 was not sent or was reset, the getter returns the request's own payload
        // type.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER__ORDER_LIST_BY_POSITION_ID_REQ;
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// This field is required, so a value of 0 is still written.
    /// </summary>
    [ProtoMember(2, Name = @"positionId", IsRequired = true)]
    public long PositionId { get; set; }

    [ProtoMember(3, Name = @"fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(4, Name = @"toTimestamp", IsRequired = true)]
    public long ToTimestamp { get; set; }

    /// <summary>
    /// Both bounds go through TimestampProperty and the id goes through Property. None of these
    /// fields carries a set/unset flag, because all three are required.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder
            .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
            .Property(PositionId, nameof(PositionId))
            .TimestampProperty(ToTimestamp, nameof(ToTimestamp))
            ;
    }

    private ProtoCSPayloadType? __pbn__PayloadType;

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion
}
