/*
 * Defines a protobuf-net request that names one message by its required messageId, with an
 * optional broker name and an obsolete optional plantId. Unset optional fields stay off the wire
 * and read back as empty strings.
 */
using System;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDSetMessageReadReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_SET_MESSAGE_READ_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_SET_MESSAGE_READ_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(2, Name = "plantId")]
    [DefaultValue("")]
    [Obsolete]
    public string PlantId
    {
        // A null backing field reads as an empty string, but ShouldSerializePlantId stays false,
        // so field 2 is sent only after assignment. The Obsolete attribute does not stop
        // serialization or logging.
        get => __pbn__PlantId ?? "";
        set => __pbn__PlantId = value;
    }

    public bool ShouldSerializePlantId() => __pbn__PlantId != null;
    public void ResetPlantId() => __pbn__PlantId = null;
    private string __pbn__PlantId;

    /// <summary>
    /// IsRequired means field 3 is written even when MessageId is 0.
    /// </summary>
    [ProtoMember(3, Name = "messageId", IsRequired = true)]
    public long MessageId { get; set; }

    [ProtoMember(4, Name = "brokerName")]
    [DefaultValue("")]
    public string BrokerName
    {
        get => __pbn__BrokerName ?? "";
        set => __pbn__BrokerName = value;
    }

    /// <summary>
    /// Assigning an empty string counts as present and writes field 4. ResetBrokerName restores the
    /// omitted state.
    /// </summary>
    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
    public void ResetBrokerName() => __pbn__BrokerName = null;
    private string __pbn__BrokerName;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)(PayloadType);

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
            .Property(MessageId, nameof(MessageId))
            .Property(PlantId, ShouldSerializePlantId(), nameof(PlantId));
}
