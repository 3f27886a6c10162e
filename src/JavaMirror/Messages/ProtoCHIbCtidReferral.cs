/*
 * Carries one referral record over protobuf-net as four required scalar fields and a repeated list
 * of linked trader accounts, each written as its own nested message. The logging hook feeds every
 * field, including the nested list, into an IProtoLogBuilder in the same alphabetical order the
 * debugger display uses.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// This object describes recent Introducing Broker's referral
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [System.Diagnostics.DebuggerDisplay("Nickname:{Nickname};TraderAccount:{TraderAccount};UserId:{UserId};UtcLastActivityTimestamp:{UtcLastActivityTimestamp};UtcReferralTimestamp:{UtcReferralTimestamp}")]
    public class ProtoCHIbCtidReferral : IExtensible, ILoggableProtoObject
	{
		/// <summary>
		/// Holds fields read from the wire that this contract does not declare, so they can be
		/// written back out unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="userId")]
        public long UserId { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="nickname")]
        public string Nickname { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="utcReferralTimestamp")]
        public long UtcReferralTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="utcLastActivityTimestamp")]
        public long UtcLastActivityTimestamp { get; set; }

        /// <summary>
        /// Get-only and created up front, so it is never null; deserialization adds entries to this
        /// list, and an empty list writes nothing for field 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name="traderAccount")]
        public List<ProtoCHIbCtidReferralTraderAccount> TraderAccount { get; } = new List<ProtoCHIbCtidReferralTraderAccount>();

        /// <summary>
        /// Nickname is the only value routed through SecureProperty, and both timestamps go through
        /// TimestampProperty instead of Property.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) =>
            builder.SecureProperty(Nickname, nameof(Nickname))
                .ListProperty(TraderAccount, nameof(TraderAccount), ListPropertyOptions.None)
                .Property(UserId, nameof(UserId))
                .TimestampProperty(UtcLastActivityTimestamp, nameof(UtcLastActivityTimestamp))
                .TimestampProperty(UtcReferralTimestamp, nameof(UtcReferralTimestamp));
    }
}
