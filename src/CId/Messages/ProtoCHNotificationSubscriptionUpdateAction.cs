using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// What happened to a notification subscription.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHNotificationSubscriptionUpdateAction
    {
        NOTIFICATION_SUBSCRIPTION_CREATED = 1,
    }
}
