/*
 * Defines the protobuf-net message contracts for handling manual deals: one event that carries the
 * full order and deal details of a new manual deal, and request, response and event types that
 * claim, unclaim, reset or reject a deal by its id. Every class has a payloadType field whose
 * getter falls back to that class's own ProtoCSPayloadType constant, and exposes it as a uint
 * through IHasPayloadType so a dispatcher can read the type without knowing the concrete class.
 * Optional fields live in nullable backing fields, and their ShouldSerialize/Reset pairs let
 * protobuf-net tell an unset field from one set to its default. The four response classes carry
 * only the payload type and have no Log method; every other class writes its fields to an
 * IProtoLogBuilder.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

/// <summary>
/// Event describing a newly created manual deal. The ProtoMember tags set the wire layout and must
/// stay unchanged for peers to stay compatible. Tag 5 is not used, so the tags run 1–4 and then
/// 6–28.
/// </summary>
[ProtoContract()]
public class ProtoNewManualDealEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    /// <summary>
    /// Holds fields read from the wire that this class does not declare, so protobuf-net can keep
    /// them when the message is serialized again.
    /// </summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Implemented explicitly, so it can only be reached through IExtensible. When createIfMissing
    /// is true, Extensible.GetExtensionObject creates the store on first use.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// payloadType is optional on the wire. The getter returns PROTO_NEW_MANUAL_DEAL_EVENT when the
    /// field was never set, so a message read without field 1 still reports its own type.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_NEW_MANUAL_DEAL_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_NEW_MANUAL_DEAL_EVENT;
        set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// protobuf-net finds this method by name and writes field 1 only when it returns true. That
    /// happens after any assignment, even one that assigns the default constant. ResetPayloadType
    /// makes the field absent again.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required members are written on every serialization, even when they hold 0 or false.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"traderId")]
    public long TraderId { get; set; }

    [ProtoMember(3, IsRequired = true, Name = @"traderLogin")]
    public long TraderLogin { get; set; }

    [ProtoMember(4, IsRequired = false, Name = @"traderName")]
    [DefaultValue("")]
    public string TraderName
    {
        // An unset name reads as "". Assigning null makes the field unset again, and
        // ShouldSerializeTraderName is the only way to tell "unset" from an explicit "".
        get => __pbn__TraderName ?? "";
        set => __pbn__TraderName = value;
    }
    public bool ShouldSerializeTraderName() => __pbn__TraderName != null;
    public void ResetTraderName() => __pbn__TraderName = null;
    private string __pbn__TraderName;

    /// <summary>
    /// The tag jumps from 4 to 6 here. A new field must not reuse a tag that peers may still read
    /// with a different meaning.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name = @"positionId")]
    public long PositionId { get; set; }

    [ProtoMember(7, IsRequired = true, Name = @"symbolId")]
    public long SymbolId { get; set; }

    [ProtoMember(8, IsRequired = true, Name = @"orderId")]
    public long OrderId { get; set; }

    /// <summary>
    /// The initializer gives new instances MARKET. Because the member is required, that value is
    /// sent even if the caller never assigns it.
    /// </summary>
    [ProtoMember(9, IsRequired = true, Name = @"orderType")]
    public ProtoOrderType OrderType { get; set; } = ProtoOrderType.MARKET;

    [ProtoMember(10, IsRequired = true, Name = @"tradeSide")]
    public ProtoTradeSide TradeSide { get; set; } = ProtoTradeSide.BUY;

    /// <summary>
    /// New instances start with BOOK_A. As with OrderType and TradeSide, the initializer only sets
    /// the starting value and does not check later assignments.
    /// </summary>
    [ProtoMember(11, IsRequired = true, Name = @"bookType")]
    public ProtoBookType BookType { get; set; } = ProtoBookType.BOOK_A;

    [ProtoMember(12, IsRequired = true, Name = @"closingOrder")]
    public bool ClosingOrder { get; set; }

    [ProtoMember(13, IsRequired = true, Name = @"guaranteedStopLoss")]
    public bool GuaranteedStopLoss { get; set; }

    [ProtoMember(14, IsRequired = true, Name = @"checkTolerance")]
    public bool CheckTolerance { get; set; }

    [ProtoMember(15, IsRequired = false, Name = @"limitPrice")]
    public long LimitPrice
    {
        // An unset limit price reads as 0, the same as an explicit 0. Use
        // ShouldSerializeLimitPrice to tell the two apart.
        get => __pbn__LimitPrice ?? default;
        set => __pbn__LimitPrice = value;
    }
    public bool ShouldSerializeLimitPrice() => __pbn__LimitPrice != null;
    public void ResetLimitPrice() => __pbn__LimitPrice = null;
    private long? __pbn__LimitPrice;

    [ProtoMember(16, IsRequired = false, Name = @"desiredVWAP")]
    public long DesiredVWAP
    {
        // Like LimitPrice, an absent desired VWAP reads as 0. Only the nullable backing field
        // records whether it was supplied.
        get => __pbn__DesiredVWAP ?? default;
        set => __pbn__DesiredVWAP = value;
    }
    public bool ShouldSerializeDesiredVWAP() => __pbn__DesiredVWAP != null;
    public void ResetDesiredVWAP() => __pbn__DesiredVWAP = null;
    private long? __pbn__DesiredVWAP;

    [ProtoMember(17, IsRequired = true, Name = @"dealId")]
    public long DealId { get; set; }

    [ProtoMember(18, IsRequired = true, Name = @"volume")]
    public long Volume { get; set; }

    [ProtoMember(19, IsRequired = false, Name = @"stake")]
    public long Stake
    {
        // Reads 0 when unset. Assigning 0 still marks the field as present, so it gets written.
        get => __pbn__Stake ?? default;
        set => __pbn__Stake = value;
    }
    public bool ShouldSerializeStake() => __pbn__Stake != null;
    public void ResetStake() => __pbn__Stake = null;
    private long? __pbn__Stake;

    [ProtoMember(20, IsRequired = false, Name = @"triggerPrice")]
    public long TriggerPrice
    {
        // Reads 0 when the trigger price was not supplied. Call ResetTriggerPrice to drop an
        // assigned value from the wire.
        get => __pbn__TriggerPrice ?? default;
        set => __pbn__TriggerPrice = value;
    }
    public bool ShouldSerializeTriggerPrice() => __pbn__TriggerPrice != null;
    public void ResetTriggerPrice() => __pbn__TriggerPrice = null;
    private long? __pbn__TriggerPrice;

    [ProtoMember(21, IsRequired = true, Name = @"groupId")]
    public long GroupId { get; set; }

    [ProtoMember(22, IsRequired = false, Name = @"comment")]
    [DefaultValue("")]
    public string Comment
    {
        // An unset comment reads as "". ShouldSerializeComment stays false until something is
        // assigned, including an assigned "".
        get => __pbn__Comment ?? "";
        set => __pbn__Comment = value;
    }
    public bool ShouldSerializeComment() => __pbn__Comment != null;
    public void ResetComment() => __pbn__Comment = null;
    private string __pbn__Comment;

    [ProtoMember(23, IsRequired = true, Name = @"reason")]
    public ProtoManualDealReason Reason { get; set; } = ProtoManualDealReason.MANUAL_DEAL_REASON_ALWAYS_MANUAL;

    [ProtoMember(24, IsRequired = true, Name = @"timestamp")]
    public long Timestamp { get; set; }

    [ProtoMember(25, IsRequired = true, Name = @"markup")]
    public long Markup { get; set; }

    [ProtoMember(26, IsRequired = false, Name = @"stopOut")]
    public bool StopOut
    {
        // An unset stop-out flag reads as false. Log passes ShouldSerializeStopOut along with it,
        // so the log builder can tell "absent" from an explicit false.
        get => __pbn__StopOut ?? default;
        set => __pbn__StopOut = value;
    }
    public bool ShouldSerializeStopOut() => __pbn__StopOut != null;
    public void ResetStopOut() => __pbn__StopOut = null;
    private bool? __pbn__StopOut;

    [ProtoMember(27, IsRequired = false, Name = @"closeWithPID")]
    public long CloseWithPID
    {
        // Reads 0 when absent. Log passes its presence flag so an unset value can be told apart
        // from a real 0.
        get => __pbn__CloseWithPID ?? default;
        set => __pbn__CloseWithPID = value;
    }
    public bool ShouldSerializeCloseWithPID() => __pbn__CloseWithPID != null;
    public void ResetCloseWithPID() => __pbn__CloseWithPID = null;
    private long? __pbn__CloseWithPID;

    [ProtoMember(28, IsRequired = true, Name = @"depositAssetId")]
    public long DepositAssetId { get; set; }

    /// <summary>
    /// Casts the enum to its underlying number. This is the explicit value if one was set, and
    /// otherwise the class's default constant.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Writes the fields to the builder as one fluent chain, in an order that does not follow the
    /// tag numbers. StopOut, Comment and CloseWithPID also pass their ShouldSerialize result. The
    /// other optional fields (TraderName, LimitPrice, DesiredVWAP, Stake, TriggerPrice) are passed
    /// by value alone, so when unset they appear as "" or 0.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger
            .Property(DealId, "DealId")
            .Property(TraderId, "TraderId")
            .Property(GroupId, "GroupId")
            .Property(TraderLogin, "TraderLogin")
            .Property(BookType, "BookType")
            .Property(CheckTolerance, "CheckTolerance")
            .Property(ClosingOrder, "ClosingOrder")
            .Property(DesiredVWAP, "DesiredVWAP")
            .Property(LimitPrice, "LimitPrice")
            .Property(Markup, "Markup")
            .Property(GuaranteedStopLoss, "GuaranteedStopLoss")
            .Property(StopOut, ShouldSerializeStopOut(), "StopOut")
            .Property(OrderId, "OrderId")
            .Property(OrderType, "OrderType")
            .Property(PositionId, "PositionId")
            .Property(Reason, "Reason")
            .Property(Stake, "Stake")
            .Property(SymbolId, "SymbolId")
            .Property(Timestamp, "Timestamp")
            .Property(TradeSide, "TradeSide")
            .Property(TraderName, "TraderName")
            .Property(DepositAssetId, "DepositAssetId")
            .Property(TriggerPrice, "TriggerPrice")
            .Property(Volume, "Volume")
            .StringProperty(Comment, ShouldSerializeComment(), "Comment", 80)
            .Property(CloseWithPID, ShouldSerializeCloseWithPID(), "CloseWithPID");
    }
}

/// <summary>
/// Request that names the manual deal to claim by its DealId, the only field besides the payload
/// type.
/// </summary>
[ProtoContract()]
public class ProtoManualDealClaimReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_CLAIM_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_CLAIM_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(2, IsRequired = true, Name = @"dealId")]
    public long DealId { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
        // Only the deal id is logged, since it is the request's only data field.
        protoLogger.Property(DealId, "DealId");
    }
}

/// <summary>
/// Response to a claim request. Its payload type alone identifies it, and it carries no other
/// field.
/// </summary>
[ProtoContract()]
public class ProtoManualDealClaimRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_CLAIM_RES)]
    public ProtoCSPayloadType PayloadType
    {
        // With no other members, serializing a fresh instance writes nothing unless PayloadType
        // was assigned. The reader still gets PROTO_MANUAL_DEAL_CLAIM_RES from this fallback.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_CLAIM_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}

/// <summary>
/// Event that ties a deal to the manager who claimed it, identified by both ManagerId and
/// ManagerLogin.
/// </summary>
[ProtoContract()]
public class ProtoManualDealClaimedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_CLAIMED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_CLAIMED_EVENT;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(2, IsRequired = true, Name = @"dealId")]
    public long DealId { get; set; }

    [ProtoMember(3, IsRequired = true, Name = @"managerId")]
    public long ManagerId { get; set; }

    [ProtoMember(4, IsRequired = true, Name = @"managerLogin")]
    public long ManagerLogin { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
        // Logs the deal id, then the manager id and login, in one chain.
        protoLogger.Property(DealId, "DealId").Property(ManagerId, "ManagerId").Property(ManagerLogin, "ManagerLogin");
    }
}

/// <summary>
/// Request to release a claimed deal, again addressed only by DealId.
/// </summary>
[ProtoContract()]
public class ProtoManualDealUnclaimReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_UNCLAIM_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_UNCLAIM_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(2, IsRequired = true, Name = @"dealId")]
    public long DealId { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.Property(DealId, "DealId");
    }
}

/// <summary>
/// Empty response to an unclaim request. The payload type is its whole content.
/// </summary>
[ProtoContract()]
public class ProtoManualDealUnclaimRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_UNCLAIM_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_UNCLAIM_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}

/// <summary>
/// Event raised for an unclaimed deal. The DebuggerDisplay attribute makes the debugger show DealId
/// and PayloadType instead of the type name.
/// </summary>
[ProtoContract()]
[System.Diagnostics.DebuggerDisplay("DealId:{DealId};PayloadType:{PayloadType}")]
public class ProtoManualDealUnclaimedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_UNCLAIMED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_UNCLAIMED_EVENT;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(2, IsRequired = true, Name = @"dealId")]
    public long DealId { get; set; }

    /// <summary>
    /// Implemented explicitly, unlike the Log methods of the other classes, so it can only be
    /// called through an ILoggableProtoObject reference.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.Property(DealId, "DealId");
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}

/// <summary>
/// Request to reset a manual deal, addressed only by its DealId.
/// </summary>
[ProtoContract()]
public class ProtoManualDealResetReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_RESET_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_RESET_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(2, IsRequired = true, Name = @"dealId")]
    public long DealId { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.Property(DealId, "DealId");
    }
}

/// <summary>
/// Response to a reset request. It has no fields besides the payload type and is not loggable.
/// </summary>
[ProtoContract()]
public class ProtoManualDealResetRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_RESET_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_RESET_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}
/// <summary>
/// Request to reject a manual deal. It carries the deal id and an optional free-text reason.
/// </summary>
[ProtoContract()]
public class ProtoManualDealRejectReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_REJECT_REQ)]
    public ProtoCSPayloadType PayloadType {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_REJECT_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(2, IsRequired = true, Name = @"dealId")]
    public long DealId { get; set; }

    [ProtoMember(3, IsRequired = false, Name = @"rejectReason")]
    [DefaultValue("")]
    public string RejectReason {
        // An unset reason reads as "". Assigning null makes it unset again, and
        // ShouldSerializeRejectReason reports whether one was given.
        get => __pbn__RejectReason ?? "";
        set => __pbn__RejectReason = value;
    }
    public bool ShouldSerializeRejectReason() => __pbn__RejectReason != null;
    public void ResetRejectReason() => __pbn__RejectReason = null;
    private string __pbn__RejectReason;

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// RejectReason is passed without its presence flag, so an absent reason and an explicit ""
    /// produce the same log output.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger
            .Property(DealId, "DealId")
            .Property(RejectReason, "RejectReason");
    }
}

/// <summary>
/// Response to a reject request. Like the other responses, only its payload type goes on the wire.
/// </summary>
[ProtoContract()]
public class ProtoManualDealRejectRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [ProtoMember(1, IsRequired = false, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_REJECT_RES)]
    public ProtoCSPayloadType PayloadType {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_REJECT_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}
