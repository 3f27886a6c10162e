/*
 * Summarises a trader account as a protobuf-net contract. Identifiers, group, deposit asset and
 * registration time are required and always written; names, broker, strategy provider and
 * sub-account link are optional. Each optional member keeps a nullable backing field, exposes a
 * non-null getter, and pairs with ShouldSerialize and Reset methods that protobuf-net and Log both
 * use to tell an unset member from one set to its default.
 */
using System.ComponentModel;
using System.Diagnostics;
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("BrokerName:{BrokerName};DepositAssetId:{DepositAssetId};GroupId:{GroupId};LastName:{LastName};Login:{Login};Name:{Name};RegistrationTimestamp:{RegistrationTimestamp};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName};SubAccountOf:{SubAccountOf};TraderId:{TraderId}")]
    public class ProtoManagerLightTrader : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Extension storage for unrecognised fields, created only when GetExtensionObject asks for
        /// it.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"login")]
        public long Login { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"groupId")]
        public long GroupId { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"depositAssetId")]
        public long DepositAssetId { get; set; }

        /// <summary>
        /// Unset reads as ""; the setter stores whatever is given, so assigning "" marks the field
        /// present and it is written, while assigning null clears it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"name")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get => __pbn__Name ?? "";
            set => __pbn__Name = value;
        }
        public bool ShouldSerializeName() => __pbn__Name != null;
        public void ResetName() => __pbn__Name = null;
        private string __pbn__Name;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"lastName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string LastName
        {
            get => __pbn__LastName ?? "";
            set => __pbn__LastName = value;
        }
        public bool ShouldSerializeLastName() => __pbn__LastName != null;
        public void ResetLastName() => __pbn__LastName = null;
        private string __pbn__LastName;

        /// <summary>
        /// Required and logged via TimestampProperty, so the builder receives it as a timestamp
        /// rather than a plain number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"registrationTimestamp")]
        public long RegistrationTimestamp { get; set; }

        /// <summary>
        /// Unset reads as 0, which the getter cannot distinguish from an explicit 0; check
        /// ShouldSerializeSubAccountOf to know whether a value was supplied. For example, a fresh
        /// object gives SubAccountOf 0 and ShouldSerializeSubAccountOf false; after SubAccountOf =
        /// 0 it still reads 0, but the flag is true and field 8 is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"subAccountOf")]
        public long SubAccountOf
        {
            get => __pbn__SubAccountOf ?? default;
            set => __pbn__SubAccountOf = value;
        }
        public bool ShouldSerializeSubAccountOf() => __pbn__SubAccountOf != null;
        public void ResetSubAccountOf() => __pbn__SubAccountOf = null;
        private long? __pbn__SubAccountOf;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"brokerName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set => __pbn__BrokerName = value;
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"strategyProviderName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string StrategyProviderName
        {
            get => __pbn__StrategyProviderName ?? "";
            set => __pbn__StrategyProviderName = value;
        }
        public bool ShouldSerializeStrategyProviderName() => __pbn__StrategyProviderName != null;
        public void ResetStrategyProviderName() => __pbn__StrategyProviderName = null;
        private string __pbn__StrategyProviderName;

        /// <summary>
        /// Same pattern as SubAccountOf: 0 when unset, with presence tracked only by the nullable
        /// backing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"strategyProviderId")]
        public long StrategyProviderId
        {
            get => __pbn__StrategyProviderId ?? default;
            set => __pbn__StrategyProviderId = value;
        }
        public bool ShouldSerializeStrategyProviderId() => __pbn__StrategyProviderId != null;
        public void ResetStrategyProviderId() => __pbn__StrategyProviderId = null;
        private long? __pbn__StrategyProviderId;

        /// <summary>
        /// Each optional member is passed its ShouldSerialize result alongside the value, giving
        /// the builder the presence information the getter hides; required members are passed
        /// without a flag.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder
            .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
            .Property(DepositAssetId, nameof(DepositAssetId))
            .Property(GroupId, nameof(GroupId))
            .Property(LastName, ShouldSerializeLastName(), nameof(LastName))
            .Property(Login, nameof(Login))
            .Property(Name, ShouldSerializeName(), nameof(Name))
            .TimestampProperty(RegistrationTimestamp, nameof(RegistrationTimestamp))
            .Property(StrategyProviderId, ShouldSerializeStrategyProviderId(), nameof(StrategyProviderId))
            .Property(StrategyProviderName, ShouldSerializeStrategyProviderName(), nameof(StrategyProviderName))
            .Property(SubAccountOf, ShouldSerializeSubAccountOf(), nameof(SubAccountOf))
            .Property(TraderId, nameof(TraderId))

            ;
    }
}
