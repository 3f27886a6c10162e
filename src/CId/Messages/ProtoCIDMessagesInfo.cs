/*
 * Declares a protobuf-net message holding a user's unread message count and the optional timestamp
 * of their last message. The timestamp keeps its presence in a nullable field, so a user with no
 * timestamp stays distinct from one whose timestamp is 0.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("LastMessageTimestamp:{LastMessageTimestamp};UnreadMessagesCount:{UnreadMessagesCount};UserId:{UserId}")]
    public class ProtoCIDMessagesInfo : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"userId", IsRequired = true)]
        public long UserId {get; set; }

        [ProtoMember(2, Name = @"unreadMessagesCount", IsRequired = true)]
        public long UnreadMessagesCount {get; set; }
        
        /// <summary>
        /// Null means no timestamp was received or set; the getter then returns 0, so callers check
        /// ShouldSerializeLastMessageTimestamp first.
        /// </summary>
        private long? __pbn__LastMessageTimestamp;
        [ProtoMember(3, Name = @"lastMessageTimestamp")]
        public long LastMessageTimestamp
        {
            get => __pbn__LastMessageTimestamp ?? default(long);
            set => __pbn__LastMessageTimestamp = value;
        }
        public bool ShouldSerializeLastMessageTimestamp() => __pbn__LastMessageTimestamp != null;
        public void ResetLastMessageTimestamp() => __pbn__LastMessageTimestamp = null;
        /// <summary>
        /// The timestamp goes through TimestampProperty with its presence flag, so the builder can
        /// format it as a time only when it is set.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.TimestampProperty(LastMessageTimestamp, ShouldSerializeLastMessageTimestamp(), "LastMessageTimestamp")
                .Property(UnreadMessagesCount, "UnreadMessagesCount")
                .Property(UserId, "UserId");
        }
    }
}
