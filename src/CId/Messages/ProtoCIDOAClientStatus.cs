using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The status of an Open API application.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDOAClientStatus
    {
        OA_CLIENT_STATUS_SUBMITTED = 1,
    }
}
