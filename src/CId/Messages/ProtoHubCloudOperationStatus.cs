using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The outcome of a hub cloud operation.
    /// </summary>
    [ProtoContract()]
    public enum ProtoHubCloudOperationStatus
    {
        HUB_CLOUD_OPERATION_STATUS_INTERNAL_ERROR = 1,
    }
}
