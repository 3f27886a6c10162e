/*
 * Defines a protobuf-net request for message history. It is selected by the newOnly and
 * lastMessages flags, plus an optional fromMessageId/toMessageId range and a broker name. Optional
 * fields keep a nullable backing field, so unset and default values stay distinct, while the two
 * required flags are always written. Log lists every field in name order and passes presence flags
 * for the optional ones.
 */
using System;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDGetMessageHistoryReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_GET_MESSAGE_HISTORY_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_MESSAGE_HISTORY_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Obsolete only raises compiler warnings for callers. The field is still serialized when set
    /// and is still logged.
    /// </summary>
    [ProtoMember(2, Name = "plantId")]
    [DefaultValue("")]
    [Obsolete]
    public string PlantId
    {
        // A null backing field reads as an empty string, yet ShouldSerializePlantId stays false,
        // so nothing is written for field 2.
        get => __pbn__PlantId ?? "";
        set => __pbn__PlantId = value;
    }

    public bool ShouldSerializePlantId() => __pbn__PlantId != null;
    public void ResetPlantId() => __pbn__PlantId = null;
    private string __pbn__PlantId;

    /// <summary>
    /// IsRequired makes protobuf-net write both flags on every message, including when they are
    /// false.
    /// </summary>
    [ProtoMember(3, Name = "newOnly", IsRequired = true)]
    public bool NewOnly { get; set; }

    [ProtoMember(4, Name = "lastMessages", IsRequired = true)]
    public bool LastMessages { get; set; }

    [ProtoMember(5, Name = "fromMessageId")]
    public long FromMessageId
    {
        // An unset field reads as 0. For example, assigning FromMessageId = 0 writes field 5 as 0,
        // whereas ResetFromMessageId leaves it off the wire entirely.
        get => __pbn__FromMessageId ?? default(long);
        set => __pbn__FromMessageId = value;
    }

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
        get => __pbn__BrokerName ?? "";
        set => __pbn__BrokerName = value;
    }

    /// <summary>
    /// Assigning an empty string to BrokerName counts as set and is written, unlike leaving it
    /// null.
    /// </summary>
    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
    public void ResetBrokerName() => __pbn__BrokerName = null;
    private string __pbn__BrokerName;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Returns the enum's numeric value, whether it was set explicitly or comes from the getter's
    /// fallback.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)(PayloadType);

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
            .Property(FromMessageId, ShouldSerializeFromMessageId(), nameof(FromMessageId))
            .Property(LastMessages, nameof(LastMessages))
            .Property(NewOnly, nameof(NewOnly))
            .Property(PlantId, ShouldSerializePlantId(), nameof(PlantId))
            .Property(ToMessageId, ShouldSerializeToMessageId(), nameof(ToMessageId));
}
