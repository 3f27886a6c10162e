using ProtoBuf;

namespace Core.Protobuf.Common
{
    /// <summary>
    /// The common payload type codes. None of them is 5, the envelope's own SelfPayloadType, and
    /// none falls in the bands of the other families.
    /// </summary>
    [ProtoContract()]
    public enum ProtoPayloadType
    {
        ERROR_RES = 10,
        HEARTBEAT_EVENT = 11,
        PING_REQ = 12,
        PING_RES = 13,
    }
}
