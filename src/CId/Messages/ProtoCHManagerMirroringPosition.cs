/*
 * Describes one mirroring position, keyed by trader login, user id and position id, as a
 * protobuf-net contract with four required fields and an enum status shared with the account and
 * deal messages. Apart from field order, it has the same shape as the account message: an
 * extension hook for unknown tags, a DebuggerDisplay summary and an alphabetical log method.
 */
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable EmptyNamespace
// ReSharper disable RedundantNameQualifier
// ReSharper disable UnusedMember.Global

namespace Core.Protobuf.CId.Messages
{
    [DebuggerDisplay("PositionId:{" + nameof(PositionId) + "};Status:{" + nameof(Status) + "};TraderLogin:{" + nameof(TraderLogin) + "};UserId:{" + nameof(UserId) + "}")]
    [ProtoContract]
    public class ProtoCHManagerMirroringPosition : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// Tag numbers 1 to 4 define the wire format. They differ in order from the account message
        /// even where names match, so tags must not be renumbered to line up with it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name="traderLogin", IsRequired=true)]
        public long TraderLogin { get; set; }
        
        [global::ProtoBuf.ProtoMember(2, Name="userId", IsRequired=true)]
        public long UserId { get; set; }
        
        [global::ProtoBuf.ProtoMember(3, Name="positionId", IsRequired=true)]
        public long PositionId { get; set; }
        
        [global::ProtoBuf.ProtoMember(4, Name="status", IsRequired=true)]
        public Core.Protobuf.CId.Messages.ProtoCHManagerMirroringAccountType Status { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // PositionId is logged first because the calls are alphabetical.
            builder
                .Property(PositionId, nameof(PositionId))
                .Property(Status, nameof(Status))
                .Property(TraderLogin, nameof(TraderLogin))
                .Property(UserId, nameof(UserId));
        }
    }
}
