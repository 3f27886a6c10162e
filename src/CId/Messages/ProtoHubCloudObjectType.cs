using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of an object kept in the hub cloud.
    /// </summary>
    [ProtoContract()]
    public enum ProtoHubCloudObjectType
    {
        HUB_CLOUD_OBJECT_TYPE_WATCHLIST = 1,
    }
}
