/*
 * Describes one trader account linked to a referral, as a nested protobuf-net message. Eleven
 * fields are required and always written. The last three are optional strings, each with a
 * nullable backing field so the code can tell "never set" apart from "set to empty". Each optional
 * string has a ShouldSerialize method that protobuf-net checks before writing it and a Reset
 * method that returns it to unset. The log hook passes those presence flags along with the values.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [global::System.Diagnostics.DebuggerDisplay("BrokerName:{BrokerName};BrokerTitle:{BrokerTitle};CtidTraderAccountId:{CtidTraderAccountId};DepositCurrency:{DepositCurrency};Email:{Email};FirstName:{FirstName};Funded:{Funded};LastName:{LastName};Live:{Live};PlantId:{PlantId};TraderId:{TraderId};TraderLogin:{TraderLogin};TraderRegistrationTimestamp:{TraderRegistrationTimestamp};UtcAccountLinkedTimestamp:{UtcAccountLinkedTimestamp}")]
    public class ProtoCHIbCtidReferralTraderAccount : IExtensible, ILoggableProtoObject
	{
		/// <summary>
		/// Keeps unknown wire fields so that a round trip through this type does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Trader's account in the cTrader system
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "ctidTraderAccountId")]
        public long CtidTraderAccountId { get; set; }

        /// <summary>
        /// User's plant environment
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "plantId")]
        public string PlantId { get; set; }

        /// <summary>
        /// user's login
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "traderLogin")]
        public long TraderLogin { get; set; }

        /// <summary>
        /// User identifier in the current system
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "traderId")]
        public long TraderId { get; set; }

        /// <summary>
        /// user's environment is live
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "live")]
        public bool Live { get; set; }

        [ProtoMember(6, IsRequired = true, Name="brokerName")]
        public string BrokerName { get; set; }

        [ProtoMember(7, IsRequired = true, Name="brokerTitle")]
        public string BrokerTitle { get; set; }

        [ProtoMember(8, IsRequired = true, Name="depositCurrency")]
        public string DepositCurrency { get; set; }

        [ProtoMember(9, IsRequired = true, Name = "traderRegistrationTimestamp")]
        public long TraderRegistrationTimestamp { get; set; }

        [ProtoMember(10, IsRequired = true, Name = "utcAccountLinkedTimestamp")]
        public long UtcAccountLinkedTimestamp { get; set; }

        [ProtoMember(11, IsRequired = true, Name = "funded")]
        public bool Funded { get; set; }

        /// <summary>
        /// Reading never yields null: an unset name reads as "" through the getter, and only the
        /// backing field records whether a value was actually assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "firstName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string FirstName { get => __pbn__FirstName ?? ""; set => __pbn__FirstName = value; }
		/// <summary>
		/// Decides whether field 12 is written; assigning "" counts as set, so an empty name is
		/// written while a never-assigned one is not.
		/// </summary>
		public bool ShouldSerializeFirstName() => __pbn__FirstName != null;
		/// <summary>
		/// Returns the field to the unset state; FirstName still reads as "" afterwards, but
		/// ShouldSerializeFirstName becomes false.
		/// </summary>
		public void ResetFirstName() => __pbn__FirstName = null;
		private string __pbn__FirstName;

        /// <summary>
        /// Uses the same presence pattern as FirstName, on field 13.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="lastName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string LastName { get => __pbn__LastName ?? ""; set => __pbn__LastName = value; }
		public bool ShouldSerializeLastName() => __pbn__LastName != null;
		public void ResetLastName() => __pbn__LastName = null;
		private string __pbn__LastName;

        /// <summary>
        /// Uses the same presence pattern on field 14; for example, after Email = "a" and then
        /// ResetEmail(), Email reads "" and field 14 is left out of the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "email")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Email { get => __pbn__Email ?? ""; set => __pbn__Email = value; }
		public bool ShouldSerializeEmail() => __pbn__Email != null;
		public void ResetEmail() => __pbn__Email = null;
		private string __pbn__Email;

        /// <summary>
        /// Email is the only value sent through SecureProperty; the three optional strings also
        /// pass their ShouldSerialize result, so the builder receives presence as well as the
        /// fallback value.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) =>
            builder.Property(BrokerName, nameof(BrokerName))
                .Property(BrokerTitle, nameof(BrokerTitle))
                .Property(CtidTraderAccountId, nameof(CtidTraderAccountId))
                .Property(DepositCurrency, nameof(DepositCurrency))
                .SecureProperty(Email, ShouldSerializeEmail(), nameof(Email))
                .Property(FirstName, ShouldSerializeFirstName(), nameof(FirstName))
                .Property(Funded, nameof(Funded))
                .Property(LastName, ShouldSerializeLastName(), nameof(LastName))
                .Property(Live, nameof(Live))
                .Property(PlantId, nameof(PlantId))
                .Property(TraderId, nameof(TraderId))
                .Property(TraderLogin, nameof(TraderLogin))
                .TimestampProperty(TraderRegistrationTimestamp, nameof(TraderRegistrationTimestamp))
                .TimestampProperty(UtcAccountLinkedTimestamp, nameof(UtcAccountLinkedTimestamp));
    }
}
