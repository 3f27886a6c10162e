using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The status of a plant.
    /// </summary>
    [ProtoContract()]
    public enum ProtoJMPlantStatus
    {
    }
}
