/*
 * Pairs a filtered request for withdraw requests with its response, both as protobuf-net messages.
 * Every scalar field in both classes is optional, backed by a nullable field with ShouldSerialize
 * and Reset methods. An unset field reads as 0 or false and is left off the wire. The request
 * filters by trader, a time range in milliseconds and an array of status values. The response
 * returns the matching requests with an optional HasMore flag and echoes a trader id. Both classes
 * expose a uint payload type and log their fields together with whether each was set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoWithdrawRequestListReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_WITHDRAW_REQUEST_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        // An unset field 1 reads as PROTO_WITHDRAW_REQUEST_LIST_REQ.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_WITHDRAW_REQUEST_LIST_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"traderId")]
    public long TraderId
    {
        // TraderId, FromTimestamp and ToTimestamp all read as 0 when absent. Their ShouldSerialize
        // methods are the only way to tell that apart from an explicit 0.
        get { return __pbn__TraderId ?? default; }
        set { __pbn__TraderId = value; }
    }
    public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
    public void ResetTraderId() => __pbn__TraderId = null;

    [ProtoMember(3, Name = @"fromTimestamp")]
    public long FromTimestamp
    {
        get { return __pbn__FromTimestamp ?? default; }
        set { __pbn__FromTimestamp = value; }
    }
    public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
    public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

    [ProtoMember(4, Name = @"toTimestamp")]
    public long ToTimestamp
    {
        get { return __pbn__ToTimestamp ?? default; }
        set { __pbn__ToTimestamp = value; }
    }
    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;

    /// <summary>
    /// Field 5 has no Name and no set/unset flag. The array is null until assigned or read from the
    /// wire, and protobuf-net writes nothing for a null array.
    /// </summary>
    [ProtoMember(5)]
    public long[] ProtoRequestStatus { get; set; } = null!;


    private ProtoCSPayloadType? __pbn__PayloadType;
    private long? __pbn__TraderId;
    private long? __pbn__FromTimestamp;
    private long? __pbn__ToTimestamp;

    #region Implementation of IHasPayloadType

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

    #endregion

    #region Implementation of ILoggable

    public void Log(IProtoLogBuilder protoLogger)
    {
        // Both timestamps are converted from milliseconds even when unset, in which case the value
        // converted is 0. The set/unset flag goes with each value. The status array is passed with
        // ListPropertyOptions.LogAll. TraderId uses the explicit Property<long> overload.
        protoLogger.Property(UnixTimeFormatHelper.GetDateTimeFromMilliseconds(FromTimestamp), ShouldSerializeFromTimestamp(), nameof(FromTimestamp))
            .Property(UnixTimeFormatHelper.GetDateTimeFromMilliseconds(ToTimestamp), ShouldSerializeToTimestamp(), nameof(ToTimestamp))
            .Property<long>(TraderId, ShouldSerializeTraderId(), nameof(TraderId))
            .ListProperty(ProtoRequestStatus, nameof(ProtoRequestStatus), ListPropertyOptions.LogAll);
    }
        
    #endregion
}    

/// <summary>
/// The response to the list request above. It carries an optional trader id, the returned withdraw
/// requests in field 3, and an optional HasMore flag in field 4.
/// </summary>
[ProtoContract]
public class ProtoWithdrawRequestListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_WITHDRAW_REQUEST_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
        // An unset field 1 on the response reads as PROTO_WITHDRAW_REQUEST_LIST_RES.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_WITHDRAW_REQUEST_LIST_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"traderId")]
    public long TraderId
    {
        get { return __pbn__TraderId ?? default; }
        set { __pbn__TraderId = value; }
    }
    public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
    public void ResetTraderId() => __pbn__TraderId = null;

    /// <summary>
    /// The list is get-only and starts empty, so deserialized requests are appended to this
    /// instance and it is never null.
    /// </summary>
    [ProtoMember(3, Name = @"request")]
    public List<ProtoWithdrawRequest> Request { get; } = new List<ProtoWithdrawRequest>();

    /// <summary>
    /// Unlike the other list responses, hasMore is optional here. When absent it reads as false and
    /// is not written.
    /// </summary>
    [ProtoMember(4, Name = @"hasMore")]
    public bool HasMore
    {
        get { return __pbn__HasMore ?? default; }
        set { __pbn__HasMore = value; }
    }
    public bool ShouldSerializeHasMore() => __pbn__HasMore != null;
    public void ResetHasMore() => __pbn__HasMore = null;

    private ProtoCSPayloadType? __pbn__PayloadType;
    private long? __pbn__TraderId;
    private bool? __pbn__HasMore;

    #region Implementation of IHasPayloadType

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

    #endregion

    #region Implementation of ILoggable

    public void Log(IProtoLogBuilder protoLogger)
    {
        // HasMore and TraderId pass their ShouldSerialize results, so an unset value can be told
        // apart from an explicit false or 0 in the log.
        protoLogger.Property(HasMore, ShouldSerializeHasMore(), nameof(HasMore))
            .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId))
            .ListProperty(Request, nameof(Request));
    }

    #endregion
}
