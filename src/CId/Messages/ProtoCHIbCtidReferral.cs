/*
 * Describes one referred user as a protobuf message: a user id, a nickname, two long timestamps
 * and any number of linked trader accounts, each a ProtoCHIbCtidReferralTraderAccount. The four
 * scalar fields are required, so protobuf-net writes them even when they hold default values. Log
 * sends the nickname through SecureProperty, the timestamps through TimestampProperty and the
 * nested accounts through ListProperty.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	[DebuggerDisplay("Nickname:{Nickname};TraderAccount:{TraderAccount};UserId:{UserId};UtcLastActivityTimestamp:{UtcLastActivityTimestamp};UtcReferralTimestamp:{UtcReferralTimestamp}")]
	public class ProtoCHIbCtidReferral : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "userId", IsRequired = true)]
		public long UserId
		{
			set;
			get;
		}

		[ProtoMember(2, Name = "nickname", IsRequired = true)]
		public string Nickname
		{
			set;
			get;
		}

		[ProtoMember(3, Name = "utcReferralTimestamp", IsRequired = true)]
		public long UtcReferralTimestamp
		{
			set;
			get;
		}

		[ProtoMember(4, Name = "utcLastActivityTimestamp", IsRequired = true)]
		public long UtcLastActivityTimestamp
		{
			set;
			get;
		}

		/// <summary>
		/// Get-only and created empty, so it is never null; protobuf-net appends decoded repeated
		/// entries to this list, and callers add to it rather than assign a new one.
		/// </summary>
		[ProtoMember(5, Name = "traderAccount")]
		public List<ProtoCHIbCtidReferralTraderAccount> TraderAccount { get; } = new List<ProtoCHIbCtidReferralTraderAccount>();

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.SecureProperty(Nickname, "Nickname").ListProperty<ProtoCHIbCtidReferralTraderAccount>(TraderAccount, "TraderAccount", ListPropertyOptions.None).Property<long>(UserId, "UserId").TimestampProperty(UtcLastActivityTimestamp, "UtcLastActivityTimestamp")
				.TimestampProperty(UtcReferralTimestamp, "UtcReferralTimestamp");
		}
	}
}
