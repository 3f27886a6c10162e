/*
 * Event message, serialized with protobuf-net, that reports a deal by its DealId alone. The
 * payload type defaults to the processed-event constant, and Log writes only the id.
 */
namespace Core.Protobuf.Server.Common;

using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract]
public class ProtoManualDealProcessedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_PROCESSED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_PROCESSED_EVENT;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    /// <summary>
    /// Clearing the backing field stops field 1 from being written and sends the getter back to the
    /// event constant.
    /// </summary>
    public void ResetPayloadType() => __pbn__PayloadType = null;

    private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;

    global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// IsRequired makes protobuf-net encode the id even when it is 0.
    /// </summary>
    [ProtoMember(2, Name = "dealId", IsRequired = true)]
    public long DealId { get; set; }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .Property(DealId, nameof(DealId));
}
