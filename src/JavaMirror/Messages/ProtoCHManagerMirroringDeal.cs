/*
 * Carries one mirroring deal record, keyed by deal id and strategy id, as a protobuf-net contract
 * whose four fields are all required. Its Status reuses the account status enum. Log writes the
 * fields alphabetically and routes Timestamp through TimestampProperty instead of the plain
 * Property call.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
    [ProtoContract()]
    [DebuggerDisplay(@"DealId:{DealId};Status:{Status};StrategyId:{StrategyId};Timestamp:{Timestamp}")]
    public class ProtoCHManagerMirroringDeal : ProtoBuf.IExtensible, ILoggableProtoObject {
        private ProtoBuf.IExtension __pbn__extensionData;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// IsRequired makes protobuf-net write these fields even when they hold zero, so a zero
        /// deal id or timestamp still appears on the wire.
        /// </summary>
        [ProtoMember(1, Name = @"dealId", IsRequired = true)]
        public long DealId { get; set; }

        [ProtoMember(2, Name = @"status", IsRequired = true)]
        public ProtoCHManagerMirroringAccountType Status { get; set; }

        [ProtoMember(3, Name = @"strategyId", IsRequired = true)]
        public long StrategyId { get; set; }

        [ProtoMember(4, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.Property(DealId, nameof(DealId))
                .Property(Status, nameof(Status))
                .Property(StrategyId, nameof(StrategyId))
                .TimestampProperty(Timestamp, nameof(Timestamp));
        }
    }
}
