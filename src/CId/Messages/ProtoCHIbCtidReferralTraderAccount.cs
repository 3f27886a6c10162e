/*
 * Describes one trader account linked to a referral. Eleven fields are required: ids, plant,
 * login, broker name and title, deposit currency, live and funded flags, and two timestamps. First
 * name, last name and email are optional, and each keeps its value in a nullable backing field so
 * the object can tell "never set" from "set to empty". protobuf-net calls the ShouldSerialize
 * methods to decide whether to write those fields and the Reset methods to clear them. Log passes
 * the same presence results, so the builder is told whether each optional value was set.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	[DebuggerDisplay("BrokerName:{BrokerName};BrokerTitle:{BrokerTitle};CtidTraderAccountId:{CtidTraderAccountId};DepositCurrency:{DepositCurrency};Email:{Email};FirstName:{FirstName};Funded:{Funded};LastName:{LastName};Live:{Live};PlantId:{PlantId};TraderId:{TraderId};TraderLogin:{TraderLogin};TraderRegistrationTimestamp:{TraderRegistrationTimestamp};UtcAccountLinkedTimestamp:{UtcAccountLinkedTimestamp}")]
	public class ProtoCHIbCtidReferralTraderAccount : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Null means the field was not set; the property getter still returns "" in that case, so
		/// only ShouldSerializeFirstName reveals whether a value is present.
		/// </summary>
		private string __pbn__FirstName;

		private string __pbn__LastName;

		private string __pbn__Email;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "ctidTraderAccountId", IsRequired = true)]
		public long CtidTraderAccountId
		{
			set;
			get;
		}

		[ProtoMember(2, Name = "plantId", IsRequired = true)]
		public string PlantId
		{
			set;
			get;
		}

		[ProtoMember(3, Name = "traderLogin", IsRequired = true)]
		public long TraderLogin
		{
			set;
			get;
		}

		[ProtoMember(4, Name = "traderId", IsRequired = true)]
		public long TraderId
		{
			set;
			get;
		}

		[ProtoMember(5, Name = "live", IsRequired = true)]
		public bool Live
		{
			set;
			get;
		}

		[ProtoMember(6, Name = "brokerName", IsRequired = true)]
		public string BrokerName
		{
			set;
			get;
		}

		[ProtoMember(7, Name = "brokerTitle", IsRequired = true)]
		public string BrokerTitle
		{
			set;
			get;
		}

		[ProtoMember(8, Name = "depositCurrency", IsRequired = true)]
		public string DepositCurrency
		{
			set;
			get;
		}

		[ProtoMember(9, Name = "traderRegistrationTimestamp", IsRequired = true)]
		public long TraderRegistrationTimestamp
		{
			set;
			get;
		}

		[ProtoMember(10, Name = "utcAccountLinkedTimestamp", IsRequired = true)]
		public long UtcAccountLinkedTimestamp
		{
			set;
			get;
		}

		[ProtoMember(11, Name = "funded", IsRequired = true)]
		public bool Funded
		{
			set;
			get;
		}

		/// <summary>
		/// Reading an unset FirstName yields "", matching DefaultValue, but assigning "" marks it
		/// as set and it will be written; for example, FirstName = "" makes
		/// ShouldSerializeFirstName return true.
		/// </summary>
		[ProtoMember(12, Name = "firstName")]
		[DefaultValue("")]
		public string FirstName
		{
			get
			{
				return __pbn__FirstName ?? "";
			}
			set
			{
				__pbn__FirstName = value;
			}
		}

		/// <summary>
		/// True once any value, including "", has been assigned or read from the wire; assigning
		/// null through the setter makes it false again.
		/// </summary>
		public bool ShouldSerializeFirstName()
		{
			return __pbn__FirstName != null;
		}

		/// <summary>
		/// Clears presence, so the field is skipped on the next serialization and the getter falls
		/// back to "".
		/// </summary>
		public void ResetFirstName()
		{
			__pbn__FirstName = null;
		}

		[ProtoMember(13, Name = "lastName")]
		[DefaultValue("")]
		public string LastName
		{
			get
			{
				return __pbn__LastName ?? "";
			}
			set
			{
				__pbn__LastName = value;
			}
		}

		public bool ShouldSerializeLastName()
		{
			return __pbn__LastName != null;
		}

		public void ResetLastName()
		{
			__pbn__LastName = null;
		}

		[ProtoMember(14, Name = "email")]
		[DefaultValue("")]
		public string Email
		{
			get
			{
				return __pbn__Email ?? "";
			}
			set
			{
				__pbn__Email = value;
			}
		}

		public bool ShouldSerializeEmail()
		{
			return __pbn__Email != null;
		}

		public void ResetEmail()
		{
			__pbn__Email = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Email goes through SecureProperty while the other strings use Property; each
			// optional field is passed along with its ShouldSerialize result.
			builder.Property<string>(BrokerName, "BrokerName").Property<string>(BrokerTitle, "BrokerTitle").Property<long>(CtidTraderAccountId, "CtidTraderAccountId")
				.Property<string>(DepositCurrency, "DepositCurrency")
				.SecureProperty(Email, ShouldSerializeEmail(), "Email")
				.Property<string>(FirstName, ShouldSerializeFirstName(), "FirstName")
				.Property<bool>(Funded, "Funded")
				.Property<string>(LastName, ShouldSerializeLastName(), "LastName")
				.Property<bool>(Live, "Live")
				.Property<string>(PlantId, "PlantId")
				.Property<long>(TraderId, "TraderId")
				.Property<long>(TraderLogin, "TraderLogin")
				.TimestampProperty(TraderRegistrationTimestamp, "TraderRegistrationTimestamp")
				.TimestampProperty(UtcAccountLinkedTimestamp, "UtcAccountLinkedTimestamp");
		}
	}
}
