/*
 * Defines the strategy provider search request, in which every criterion is optional. Scalar and
 * string criteria keep nullable backing fields, so an unset criterion is left off the wire and
 * reads as 0, false or "". Range criteria are reference-typed submessages that are simply null
 * when unused. The period criterion falls back to STRATEGY_PROVIDER_PERIOD_ROI_ALL. Log records
 * each optional scalar with its presence flag, and it routes the user nickname through
 * SecureProperty.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};CommissionAdjustedRoi:{CommissionAdjustedRoi};CommissionAdjustedRoiEquityBased:{CommissionAdjustedRoiEquityBased};CommissionRate:{CommissionRate};Live:{Live};PayloadType:{PayloadType};Period:{Period};PlantId:{PlantId};Rank:{Rank};Roi:{Roi};RoiEquityBased:{RoiEquityBased};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName};UserId:{UserId};UserNickname:{UserNickname}")]
    public class ProtoCHStrategyProviderSearchReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1,
            Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_STRATEGY_PROVIDER_SEARCH_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get
            {
                if (__pbn__PayloadType == null) return ProtoCHPayloadType.CH_STRATEGY_PROVIDER_SEARCH_REQ; else return __pbn__PayloadType.GetValueOrDefault();
            }

            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Reads as 0 when unset. Use ShouldSerializeStrategyProviderId to tell an explicit 0 apart
        /// from "no filter".
        /// </summary>
        [ProtoMember(2,
            Name = @"strategyProviderId")]
        public long StrategyProviderId
        {
            get { return __pbn__StrategyProviderId ?? default(long); }
            set { __pbn__StrategyProviderId = value; }
        }

        public bool ShouldSerializeStrategyProviderId() => __pbn__StrategyProviderId != null;
        public void ResetStrategyProviderId() => __pbn__StrategyProviderId = null;

        /// <summary>
        /// The getter maps null to "". Assigning "" still sets the backing field, so
        /// ShouldSerialize returns true and an empty string is sent.
        /// </summary>
        [ProtoMember(3,
            Name = @"strategyProviderName")]
        [DefaultValue("")]
        public string StrategyProviderName
        {
            get { return __pbn__StrategyProviderName ?? ""; }
            set { __pbn__StrategyProviderName = value; }
        }

        public bool ShouldSerializeStrategyProviderName() => __pbn__StrategyProviderName != null;
        public void ResetStrategyProviderName() => __pbn__StrategyProviderName = null;

        /// <summary>
        /// Same optional pattern as StrategyProviderId: 0 when unset, with presence tracked
        /// separately.
        /// </summary>
        [ProtoMember(4,
            Name = @"userId")]
        public long UserId
        {
            get { return __pbn__UserId ?? default(long); }
            set { __pbn__UserId = value; }
        }

        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;

        /// <summary>
        /// Same null-versus-empty rule as StrategyProviderName.
        /// </summary>
        [ProtoMember(5,
            Name = @"userNickname")]
        [DefaultValue("")]
        public string UserNickname
        {
            get { return __pbn__UserNickname ?? ""; }
            set { __pbn__UserNickname = value; }
        }

        public bool ShouldSerializeUserNickname() => __pbn__UserNickname != null;
        public void ResetUserNickname() => __pbn__UserNickname = null;

        /// <summary>
        /// The range criteria (this one and Rank, Roi and the three other ROI variants) have no
        /// backing flag. They start null, and a null range is not written.
        /// </summary>
        [ProtoMember(6,
            Name = @"commissionRate")]
        public ProtoIntRange CommissionRate { get; set; }

        /// <summary>
        /// false and unset both read as false. Only ShouldSerializeLive shows whether the caller
        /// actually filtered on false.
        /// </summary>
        [ProtoMember(7,
            Name = @"live")]
        public bool Live
        {
            get { return __pbn__Live ?? default(bool); }
            set { __pbn__Live = value; }
        }

        public bool ShouldSerializeLive() => __pbn__Live != null;
        public void ResetLive() => __pbn__Live = null;

        [ProtoMember(8,
            Name = @"rank")]
        public ProtoLongRange Rank { get; set; }

        [ProtoMember(9,
            Name = @"roi")]
        public ProtoDoubleRange Roi { get; set; }

        [ProtoMember(10,
            Name = @"commissionAdjustedRoi")]
        public ProtoDoubleRange CommissionAdjustedRoi { get; set; }

        [ProtoMember(11,
            Name = @"roiEquityBased")]
        public ProtoDoubleRange RoiEquityBased { get; set; }

        [ProtoMember(12,
            Name = @"commissionAdjustedRoiEquityBased")]
        public ProtoDoubleRange CommissionAdjustedRoiEquityBased { get; set; }

        /// <summary>
        /// While unset, this reads as STRATEGY_PROVIDER_PERIOD_ROI_ALL and is not serialized.
        /// Setting ROI_ALL explicitly makes it serialized.
        /// </summary>
        [ProtoMember(13,
            Name = @"period")]
        [DefaultValue(ProtoCHStrategyPeriodType.STRATEGY_PROVIDER_PERIOD_ROI_ALL)]
        public ProtoCHStrategyPeriodType Period
        {
            get
            {
                if (__pbn__Period == null) return ProtoCHStrategyPeriodType.STRATEGY_PROVIDER_PERIOD_ROI_ALL; else return __pbn__Period.GetValueOrDefault();
            }

            set { __pbn__Period = value; }
        }

        public bool ShouldSerializePeriod() => __pbn__Period != null;
        public void ResetPeriod() => __pbn__Period = null;

        /// <summary>
        /// PlantId and BrokerName follow the same null-to-"" reading and explicit-empty rule as the
        /// other string criteria.
        /// </summary>
        [ProtoMember(14,
            Name = @"plantId")]
        [DefaultValue("")]
        public string PlantId
        {
            get { return __pbn__PlantId ?? ""; }
            set { __pbn__PlantId = value; }
        }

        public bool ShouldSerializePlantId() => __pbn__PlantId != null;
        public void ResetPlantId() => __pbn__PlantId = null;

        [ProtoMember(15,
            Name = @"brokerName")]
        [DefaultValue("")]
        public string BrokerName
        {
            get { return __pbn__BrokerName ?? ""; }
            set { __pbn__BrokerName = value; }
        }

        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Every nullable-backed criterion is logged with its ShouldSerialize flag. The ranges
            // are logged directly. UserNickname is the only value passed through SecureProperty
            // instead of Property.
            builder.Property(BrokerName, ShouldSerializeBrokerName(), "BrokerName").Property(CommissionAdjustedRoi, "CommissionAdjustedRoi").Property(CommissionAdjustedRoiEquityBased, "CommissionAdjustedRoiEquityBased").Property(CommissionRate, "CommissionRate").Property(Live, ShouldSerializeLive(), "Live").Property(Period, ShouldSerializePeriod(), "Period").Property(PlantId, ShouldSerializePlantId(), "PlantId").Property(Rank, "Rank").Property(Roi, "Roi").Property(RoiEquityBased, "RoiEquityBased").Property(StrategyProviderId, ShouldSerializeStrategyProviderId(), "StrategyProviderId").Property(StrategyProviderName, ShouldSerializeStrategyProviderName(), "StrategyProviderName").Property(UserId, ShouldSerializeUserId(), "UserId").SecureProperty(UserNickname, ShouldSerializeUserNickname(), "UserNickname");
        }

        /// <summary>
        /// The checked conversion throws OverflowException for negative enum values.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Each nullable field below is the presence marker for its property: null means "criterion
        /// not given". The Reset methods restore that state.
        /// </summary>
        private long? __pbn__StrategyProviderId;
        private string __pbn__StrategyProviderName;
        private long? __pbn__UserId;
        private string __pbn__UserNickname;
        private bool? __pbn__Live;
        private ProtoCHStrategyPeriodType? __pbn__Period;
        private string __pbn__PlantId;
        private string __pbn__BrokerName;
    }
}
