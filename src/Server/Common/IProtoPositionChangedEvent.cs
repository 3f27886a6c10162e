namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// An event that tells of a change to a position.
    /// </summary>
    public interface IProtoPositionChangedEvent
    {
    }
}
