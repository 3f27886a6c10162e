/*
 * Carries a request to close a position as a protobuf-net message. Fields 2 to 4 hold a required
 * trader id, position id and volume. Fields 5 to 9 hold an optional robot name, comment, channel,
 * mirroring commission rate and inner mirroring fee flag. The payload tag and every optional field
 * sit in nullable backing fields: the getter returns a fallback, the ShouldSerialize method
 * reports whether a value was set, and the Reset method makes it unset again. The logging hook
 * reads each optional value together with that set flag.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[DebuggerDisplay("Channel:{Channel};Comment:{Comment};InnerMirroringFee:{InnerMirroringFee};MirroringCommissionRate:{MirroringCommissionRate};PayloadType:{PayloadType};PositionId:{PositionId};RobotName:{RobotName};TraderId:{TraderId};Volume:{Volume}")]
[ProtoContract]
public class ProtoManagerClosePositionReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;
    /// <summary>
    /// These five fields are null until assigned, which separates "never set" from "set to the
    /// empty string, zero or false". Assigning the fallback value still marks a field as set, so it
    /// will be written.
    /// </summary>
    private string? __pbn__RobotName;
    private string? __pbn__Comment;
    private string? __pbn__Channel;
    private int? __pbn__MirroringCommissionRate;
    private bool? __pbn__InnerMirroringFee;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_CLOSE_POSITION_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_CLOSE_POSITION_REQ;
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
    /// Required fields 2 to 4 have no nullable backing field and no ShouldSerialize method, so they
    /// are always written; for example, a Volume of 0 still goes on the wire.
    /// </summary>
    [ProtoMember(2, Name = @"traderId", IsRequired = true)]
    public ulong TraderId { get; set; }

    [ProtoMember(3, Name = @"positionId", IsRequired = true)]
    public long PositionId { get; set; }

    [ProtoMember(4, Name = @"volume", IsRequired = true)]
    public long Volume { get; set; }

    [ProtoMember(5, Name = @"robotName")]
    [DefaultValue("")]
    public string RobotName
    {
        // Returns the empty string when unset, so callers never see null even though the backing
        // field is nullable.
        get => __pbn__RobotName ?? "";
        set => __pbn__RobotName = value;
    }

    public bool ShouldSerializeRobotName()
    {
        return __pbn__RobotName != null;
    }

    public void ResetRobotName()
    {
        __pbn__RobotName = null;
    }

    [ProtoMember(6, Name = @"comment")]
    [DefaultValue("")]
    public string Comment
    {
        get => __pbn__Comment ?? "";
        set => __pbn__Comment = value;
    }

    public bool ShouldSerializeComment()
    {
        return __pbn__Comment != null;
    }

    public void ResetComment()
    {
        __pbn__Comment = null;
    }

    [ProtoMember(7, Name = @"channel")]
    [DefaultValue("")]
    public string Channel
    {
        get => __pbn__Channel ?? "";
        set => __pbn__Channel = value;
    }

    public bool ShouldSerializeChannel()
    {
        return __pbn__Channel != null;
    }

    public void ResetChannel()
    {
        __pbn__Channel = null;
    }

    [ProtoMember(8, Name = @"mirroringCommissionRate")]
    public int MirroringCommissionRate
    {
        // Falls back to 0 when unset. This getter cannot show whether the 0 was explicit; only
        // ShouldSerializeMirroringCommissionRate can.
        get => __pbn__MirroringCommissionRate ?? default;
        set => __pbn__MirroringCommissionRate = value;
    }

    public bool ShouldSerializeMirroringCommissionRate()
    {
        return __pbn__MirroringCommissionRate != null;
    }

    public void ResetMirroringCommissionRate()
    {
        __pbn__MirroringCommissionRate = null;
    }

    [ProtoMember(9, Name = @"innerMirroringFee")]
    public bool InnerMirroringFee
    {
        // Same pattern as the rate: an unset flag reads as false.
        get => __pbn__InnerMirroringFee ?? default;
        set => __pbn__InnerMirroringFee = value;
    }

    public bool ShouldSerializeInnerMirroringFee()
    {
        return __pbn__InnerMirroringFee != null;
    }

    public void ResetInnerMirroringFee()
    {
        __pbn__InnerMirroringFee = null;
    }

    /// <summary>
    /// Passes each optional property with its set flag and the three required ones without a flag,
    /// in the alphabetical order of the DebuggerDisplay string. The payload tag is not logged.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
        .Property(Channel, ShouldSerializeChannel())
        .Property(Comment, ShouldSerializeComment())
        .Property(InnerMirroringFee, ShouldSerializeInnerMirroringFee())
        .Property(MirroringCommissionRate, ShouldSerializeMirroringCommissionRate())
        .Property(PositionId)
        .Property(RobotName, ShouldSerializeRobotName())
        .Property(TraderId)
        .Property(Volume);

    /// <summary>
    /// Numeric form of the enum tag.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}
