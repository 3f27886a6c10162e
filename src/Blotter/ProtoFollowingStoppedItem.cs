/*
 * Carries the same fields as ProtoFollowingStartedItem plus an optional flag, as a protobuf
 * contract with tags 1–11. EquitySlTriggered and MoneyDigits each keep a nullable backing value
 * that reads as false or 0 when absent. Each also has ShouldSerialize and Reset methods used by
 * protobuf-net and the log builder. Log writes every field and all Roi entries.
 */
using System.Collections.Generic;
using Core.Protobuf;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoFollowingStoppedItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }
        [ProtoMember(2, Name = "environment", IsRequired = true)]
        public string Environment { get; set; }
        [ProtoMember(3, Name = "depositCurrency", IsRequired = true)]
        public string DepositCurrency { get; set; }
        [ProtoMember(4, Name = "strategyProviderId", IsRequired = true)]        
        public long StrategyProviderId { get; set; }
        [ProtoMember(5, Name = "strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }
        [ProtoMember(6, Name="investment", IsRequired = true)]        
        public ulong Investment { get; set; }
        /// <summary>
        /// Get-only and never null; an empty list puts no roi elements on the wire.
        /// </summary>
        [ProtoMember(7, Name = "roi")]        
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();        
        [ProtoMember(8, Name= "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }
        [ProtoMember(9, Name = "equitySlTriggered")] public bool EquitySlTriggered
        {
            // Reads false both when the flag was sent as false and when it was never sent;
            // ShouldSerializeEquitySlTriggered tells the two cases apart.
            get => __pbn__EquitySlTriggered.GetValueOrDefault();
            set => __pbn__EquitySlTriggered = value;
        }
        private bool? __pbn__EquitySlTriggered;
      
        public bool ShouldSerializeEquitySlTriggered() => __pbn__EquitySlTriggered != null;

        /// <summary>
        /// Clears the flag to absent, after which it is neither written nor logged as present.
        /// </summary>
        public void ResetEquitySlTriggered()
        {
            __pbn__EquitySlTriggered = null;
        }

        /// <summary>
        /// Takes tag 10 because the flag holds 9. Its tag therefore differs from the started
        /// entry's 9 and the created entry's 7.
        /// </summary>
        [ProtoMember(10, Name = "strategyFollowerId", IsRequired = true)]
        public long StrategyFollowerId { get; set; }
        [ProtoMember(11, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits.GetValueOrDefault();
            set => __pbn__MoneyDigits = value;
        }
        private uint? __pbn__MoneyDigits;

        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;

        public void ResetMoneyDigits()
        {
            __pbn__MoneyDigits = null;
        }

        /// <summary>
        /// Public, and logs in the same order as the started entry, with EquitySlTriggered added
        /// after AllTimeTWRoi together with its presence flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(TraderLogin, nameof(TraderLogin))
            .Property(Environment, nameof(Environment))
            .Property(DepositCurrency, nameof(DepositCurrency))
            .Property(StrategyProviderId, nameof(StrategyProviderId))
            .Property(StrategyProviderName, nameof(StrategyProviderName))
            .Property(Investment, nameof(Investment))
            .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
            .ListProperty(Roi, nameof(Roi), ListPropertyOptions.LogAll)
            .Property(AllTimeTWRoi, nameof(AllTimeTWRoi))
            .Property(EquitySlTriggered, ShouldSerializeEquitySlTriggered(), nameof(EquitySlTriggered))
            .Property(StrategyFollowerId, nameof(StrategyFollowerId));
    }
}
