/*
 * Holds the request for creating a demo trader account, mapped to wire fields 1 to 11. CountryId,
 * PhoneNumber and Leverage are required plain properties. Each optional field keeps a nullable
 * backing field, so the serializer can tell "never set" from "set to the default". The getter
 * fills in a default, ShouldSerializeX reports whether a value was assigned, and ResetX makes the
 * field unset again. Log passes selected fields to an IProtoLogBuilder.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics.CodeAnalysis;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("AccountType:{AccountType};Balance:{Balance};BrokerName:{BrokerName};CountryId:{CountryId};DepositCurrency:{DepositCurrency};Leverage:{Leverage};Password:{Password};PayloadType:{PayloadType};PhoneNumber:{PhoneNumber};PlantId:{PlantId};TotalMarginCalculationType:{TotalMarginCalculationType}")]
    public class ProtoCHCreateDemoTraderAccountReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds wire fields this contract does not declare, so they can be kept and written back
        /// out. It stays null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// If never assigned, this reads as CH_CREATE_DEMO_TRADER_ACCOUNT_REQ while
        /// ShouldSerializePayloadType returns false, so the field is left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_CREATE_DEMO_TRADER_ACCOUNT_REQ)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_CREATE_DEMO_TRADER_ACCOUNT_REQ); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required fields have no nullable backing field or ShouldSerialize method, so a value of
        /// 0 is written like any other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "countryId", IsRequired = true)]
        public long CountryId { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = "phoneNumber", IsRequired = true)]
        public string PhoneNumber { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = "leverage", IsRequired = true)]
        public int Leverage { get; set; }

        /// <summary>
        /// Unset, this reads as 0 and is not sent. Assigning 0 makes ShouldSerializeBalance true,
        /// so an explicit zero is sent while an untouched one is not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = "balance")]
        public long Balance { get => (this.__pbn__Balance ?? default(long)); set => this.__pbn__Balance = value; }
        public bool ShouldSerializeBalance() => this.__pbn__Balance != null;
        public void ResetBalance() => this.__pbn__Balance = null;
        private long? __pbn__Balance;

        /// <summary>
        /// On a new instance this reads "" and is not written. After DepositCurrency = "" it still
        /// reads "" but is written, until ResetDepositCurrency or assigning null clears it.
        /// Password, PlantId and BrokerName follow the same pattern.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = "depositCurrency")]
        [DefaultValue("")]
        public string DepositCurrency { get => (this.__pbn__DepositCurrency ?? ""); set => this.__pbn__DepositCurrency = value; }
        public bool ShouldSerializeDepositCurrency() => this.__pbn__DepositCurrency != null;
        public void ResetDepositCurrency() => this.__pbn__DepositCurrency = null;
        private string __pbn__DepositCurrency;

        [global::ProtoBuf.ProtoMember(7, Name = "password")]
        [DefaultValue("")]
        public string Password { get => (this.__pbn__Password ?? ""); set => this.__pbn__Password = value; }
        public bool ShouldSerializePassword() => this.__pbn__Password != null;
        public void ResetPassword() => this.__pbn__Password = null;
        private string __pbn__Password;

        [global::ProtoBuf.ProtoMember(8, Name = "accountType")]
        [DefaultValue(ProtoCHTraderAccountType.HEDGED)]
        public ProtoCHTraderAccountType AccountType { get => (this.__pbn__AccountType ?? default(ProtoCHTraderAccountType)); set => this.__pbn__AccountType = value; }
        public bool ShouldSerializeAccountType() => this.__pbn__AccountType != null;
        public void ResetAccountType() => this.__pbn__AccountType = null;
        private ProtoCHTraderAccountType? __pbn__AccountType;

        [global::ProtoBuf.ProtoMember(9, Name = "plantId")]
        [DefaultValue("")]
        public string PlantId { get => (this.__pbn__PlantId ?? ""); set => this.__pbn__PlantId = value; }
        public bool ShouldSerializePlantId() => this.__pbn__PlantId != null;
        public void ResetPlantId() => this.__pbn__PlantId = null;
        private string __pbn__PlantId;

        [global::ProtoBuf.ProtoMember(10, Name = "brokerName")]

        [DefaultValue("")]
        public string BrokerName { get => (this.__pbn__BrokerName ?? ""); set => this.__pbn__BrokerName = value; }
        public bool ShouldSerializeBrokerName() => this.__pbn__BrokerName != null;
        public void ResetBrokerName() => this.__pbn__BrokerName = null;
        private string __pbn__BrokerName;

        [global::ProtoBuf.ProtoMember(11, Name = "totalMarginCalculationType")]
        [DefaultValue(ProtoCHTotalMarginCalculationType.MAX)]
        public ProtoCHTotalMarginCalculationType TotalMarginCalculationType { get => (this.__pbn__TotalMarginCalculationType ?? default(ProtoCHTotalMarginCalculationType)); set => this.__pbn__TotalMarginCalculationType = value; }
        public bool ShouldSerializeTotalMarginCalculationType() => this.__pbn__TotalMarginCalculationType != null;
        public void ResetTotalMarginCalculationType() => this.__pbn__TotalMarginCalculationType = null;
        private ProtoCHTotalMarginCalculationType? __pbn__TotalMarginCalculationType;


        /// <summary>
        /// Each optional field goes in with its ShouldSerialize flag, and each required field goes
        /// in without one. Balance goes through SecureProperty rather than Property. Password and
        /// PayloadType are not passed to the builder.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(AccountType, ShouldSerializeAccountType(), nameof(AccountType))
                .SecureProperty(Balance, ShouldSerializeBalance(), nameof(Balance))
                .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
                .Property(CountryId, nameof(CountryId))
                .Property(DepositCurrency, ShouldSerializeDepositCurrency(), nameof(DepositCurrency))
                .Property(Leverage, nameof(Leverage))
                .Property(PhoneNumber, nameof(PhoneNumber))
                .Property(PlantId, ShouldSerializePlantId(), nameof(PlantId))
                .Property(TotalMarginCalculationType, ShouldSerializeTotalMarginCalculationType(), nameof(TotalMarginCalculationType));

        /// <summary>
        /// The checked cast throws OverflowException, rather than wrapping, for an enum value
        /// outside the uint range.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
