/*
 * Carries one mirroring account record as a protobuf-net contract with four required fields: three
 * longs and one enum. Field numbers 1 to 4 fix the wire layout. The Log method sends the same
 * values to the builder in alphabetical order, which matches the DebuggerDisplay string.
 */
using System.Diagnostics;

using Core.Protobuf.Common;

using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
    [ProtoContract()]
    [DebuggerDisplay(@"Status:{Status};StrategyId:{StrategyId};TraderLogin:{TraderLogin};UserId:{UserId}")]
    public class ProtoCHManagerMirroringAccount : ProtoBuf.IExtensible, ILoggableProtoObject {
        /// <summary>
        /// Holds fields read from the wire that match no declared member, so they are written back
        /// out when the object is serialized again.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        [ProtoMember(2, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        [ProtoMember(3, Name = @"status", IsRequired = true)]
        public ProtoCHManagerMirroringAccountType Status { get; set; }

        [ProtoMember(4, Name = @"strategyId", IsRequired = true)]
        public long StrategyId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.Property(Status, nameof(Status))
                .Property(StrategyId, nameof(StrategyId))
                .Property(TraderLogin, nameof(TraderLogin))
                .Property(UserId, nameof(UserId));
        }
    }
}
