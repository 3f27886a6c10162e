using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// How a strategy provider's account is connected; the numbers are those of the CId
    /// ProtoCHPlantStatus.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHPlantStatus
    {
        PLANT_STATUS_FULL = 1,
        PLANT_STATUS_UNKNOWN = 5,
    }
}
