/*
 * Defines an invite link record with a required provider id, code, link id and status. It also has
 * an optional MarkedByUser flag, held in a nullable bool so that absence can be told apart from
 * false.
 */
using ProtoBuf;
using System.Diagnostics;




namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("InviteLinkCode:{InviteLinkCode};InviteLinkId:{InviteLinkId};InviteLinkStatus:{InviteLinkStatus};MarkedByUser:{MarkedByUser};StrategyProviderId:{StrategyProviderId}")]
    public class ProtoJMInviteLink : IExtensible, Common.ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Lazily created store for fields outside this contract, kept across decode and re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        [ProtoMember(2, Name = @"inviteLinkCode", IsRequired = true)]
        public string InviteLinkCode { get; set; }

        [ProtoMember(3, Name = @"inviteLinkId", IsRequired = true)]
        public long InviteLinkId { get; set; }

        /// <summary>
        /// Status comes from the ProtoJMInviteLinkStatus enum and is encoded as its numeric value.
        /// </summary>
        [ProtoMember(4, Name = @"inviteLinkStatus", IsRequired = true)]
        public ProtoJMInviteLinkStatus InviteLinkStatus { get; set; }

        private bool? __pbn__MarkedByUser;
        [ProtoMember(5, Name = @"markedByUser")]
        public bool MarkedByUser {
            // Reads false when unset; use ShouldSerializeMarkedByUser to see whether the flag was
            // actually assigned or decoded.
            get => __pbn__MarkedByUser ?? default(bool);
            set => __pbn__MarkedByUser = value;
        }
        public bool ShouldSerializeMarkedByUser() => __pbn__MarkedByUser != null;
        public void ResetMarkedByUser() => __pbn__MarkedByUser = null;
        void Common.ILoggableProtoObject.Log(Common.IProtoLogBuilder builder)
        {
            // Only MarkedByUser passes a presence flag; the other values are required and are
            // logged without one.
            builder.Property(InviteLinkCode, "InviteLinkCode").Property(InviteLinkId, "InviteLinkId").Property(InviteLinkStatus, "InviteLinkStatus").Property(MarkedByUser, ShouldSerializeMarkedByUser(), "MarkedByUser").Property(StrategyProviderId, "StrategyProviderId");
        }
    }
}
