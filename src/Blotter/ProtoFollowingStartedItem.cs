/*
 * Carries the same trader, provider, investment and follower fields as the created entry, plus an
 * ROI series and an all-time value, as a protobuf contract. During reading, protobuf-net fills the
 * Roi list with one ProtoTWRoi per repeated element. MoneyDigits is the only optional scalar. Log
 * writes each field, including every Roi element.
 */
using System.Collections.Generic;
using Core.Protobuf;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoFollowingStartedItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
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
        /// Get-only and created with the object, so the list is never null and cannot be replaced;
        /// callers add or clear items instead. An empty list writes no elements.
        /// </summary>
        [ProtoMember(7, Name = "roi")]        
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();
        /// <summary>
        /// Required and separate from the Roi series, so it is written even when Roi is empty.
        /// </summary>
        [ProtoMember(8, Name = "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }
        [ProtoMember(9, Name = "strategyFollowerId", IsRequired = true)]
        public long StrategyFollowerId { get; set; }
        /// <summary>
        /// Uses tag 10 here, not 8 as in ProtoFollowingCreatedItem. The getter yields 0 when the
        /// field is absent.
        /// </summary>
        [ProtoMember(10, Name = "moneyDigits")] public uint MoneyDigits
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
        /// Public rather than explicit, so it can be called on the class directly. LogAll asks the
        /// builder to include every Roi entry.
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
            .Property(StrategyFollowerId, nameof(StrategyFollowerId));
    }
}
