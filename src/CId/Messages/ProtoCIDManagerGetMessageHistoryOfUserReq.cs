/*
 * Defines a protobuf-net request for one user's message history. It is chosen by userId and the
 * required newOnly and lastMessages flags, and narrowed by optional fromMessageId, toMessageId,
 * brokerName and regionId. Optional members store null until assigned, which keeps them off the
 * wire while their getters return 0 or an empty string. Log writes the fields in name order and
 * does not include RegionId.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDManagerGetMessageHistoryOfUserReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_GET_MESSAGE_HISTORY_OF_USER_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_GET_MESSAGE_HISTORY_OF_USER_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// userId, newOnly and lastMessages are all IsRequired, so all three are written on every
    /// message, even when 0 or false.
    /// </summary>
    [ProtoMember(2, Name = "userId", IsRequired = true)]
    public long UserId { get; set; }

    [ProtoMember(3, Name = "newOnly", IsRequired = true)]
    public bool NewOnly { get; set; }

    [ProtoMember(4, Name = "lastMessages", IsRequired = true)]
    public bool LastMessages { get; set; }

    [ProtoMember(5, Name = "fromMessageId")]
    public long FromMessageId
    {
        get => __pbn__FromMessageId ?? default(long);
        set => __pbn__FromMessageId = value;
    }

    /// <summary>
    /// Returns true once FromMessageId has been assigned, including 0. For example, FromMessageId =
    /// 0 sends field 5 as 0, while an untouched request sends no field 5 even though its getter
    /// also gives 0.
    /// </summary>
    public bool ShouldSerializeFromMessageId() => __pbn__FromMessageId != null;
    public void ResetFromMessageId() => __pbn__FromMessageId = null;
    private long? __pbn__FromMessageId;

    [ProtoMember(6, Name = "toMessageId")]
    public long ToMessageId
    {
        get => __pbn__ToMessageId ?? default(long);
        set => __pbn__ToMessageId = value;
    }

    public bool ShouldSerializeToMessageId() => __pbn__ToMessageId != null;
    public void ResetToMessageId() => __pbn__ToMessageId = null;
    private long? __pbn__ToMessageId;

    [ProtoMember(7, Name = "brokerName")]
    [DefaultValue("")]
    public string BrokerName
    {
        // An assigned empty-string BrokerName is still written. Only a null backing field omits
        // field 7.
        get => __pbn__BrokerName ?? "";
        set => __pbn__BrokerName = value;
    }

    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
    public void ResetBrokerName() => __pbn__BrokerName = null;
    private string __pbn__BrokerName;

    [ProtoMember(8, Name = "regionId")]
    public long RegionId
    {
        get => __pbn__RegionId ?? default(long);
        set => __pbn__RegionId = value;
    }

    /// <summary>
    /// RegionId follows the same presence rule: it is written for any assigned value and omitted
    /// after ResetRegionId.
    /// </summary>
    public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
    public void ResetRegionId() => __pbn__RegionId = null;
    private long? __pbn__RegionId;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)(PayloadType);

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
            .Property(FromMessageId, ShouldSerializeFromMessageId(), nameof(FromMessageId))
            .Property(LastMessages, nameof(LastMessages))
            .Property(NewOnly, nameof(NewOnly))
            .Property(ToMessageId, ShouldSerializeToMessageId(), nameof(ToMessageId))
            .Property(UserId, nameof(UserId));
}
