/*
 * Carries one mirroring position record that ties a position id to a trader login and user id,
 * serialized by protobuf-net with all four fields required. Status shares the enum used by the
 * account and deal messages. Log emits the fields alphabetically, so PositionId comes first even
 * though it is field 3.
 */
using System.Diagnostics;
using Core.Protobuf.Common;

using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
    [ProtoContract()]
    [DebuggerDisplay(@"PositionId:{PositionId};Status:{Status};TraderLogin:{TraderLogin};UserId:{UserId}")]
    public class ProtoCHManagerMirroringPosition : ProtoBuf.IExtensible, ILoggableProtoObject {
        private ProtoBuf.IExtension __pbn__extensionData;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        [ProtoMember(2, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        /// <summary>
        /// Field number 3 sets the wire tag, not the source order, so renumbering it breaks
        /// compatibility with peers using the current layout.
        /// </summary>
        [ProtoMember(3, Name = @"positionId", IsRequired = true)]
        public long PositionId { get; set; }

        [ProtoMember(4, Name = @"status", IsRequired = true)]
        public ProtoCHManagerMirroringAccountType Status { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.Property(PositionId, nameof(PositionId))
                .Property(Status, nameof(Status))
                .Property(TraderLogin, nameof(TraderLogin))
                .Property(UserId, nameof(UserId));
        }
    }
}
