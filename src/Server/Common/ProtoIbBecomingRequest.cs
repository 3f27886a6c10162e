/*
 * Carries a trader id and the time of a request as a protobuf message with two required members,
 * and logs them through ILoggableProtoObject.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;

    using ProtoBuf;

    using System.Diagnostics;

    [ProtoContract]
    [DebuggerDisplay("RequestTimestamp:{RequestTimestamp};TraderId:{TraderId}")]
    public class ProtoIbBecomingRequest : IExtensible, ILoggableProtoObject
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        [ProtoMember(1, Name = @"traderId", IsRequired = true)]
        public long TraderId { get; set; }

        /// <summary>
        /// Stored as a raw long. Log passes it to TimestampProperty, while TraderId goes through
        /// plain Property.
        /// </summary>
        [ProtoMember(2, Name = @"requestTimestamp", IsRequired = true)]
        public long RequestTimestamp { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .TimestampProperty(RequestTimestamp, nameof(RequestTimestamp))
                .Property(TraderId, nameof(TraderId));
        }
    }
}
