using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of a notification.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHNotificationType
    {
        NOTIFICATION_TAKE_PROFIT_ORDER_FILLED = 1,
    }
}
