/*
 * Defines the protobuf-net message for a following strategy being resumed, with the same ten-tag
 * layout as the removed and stopped messages. Tags 1 to 6, 8 and 9 are required and are written
 * even at default values, tag 7 is a list that may be empty, and tag 10 MoneyDigits is optional
 * through a nullable backing field. The serializer and Log both read presence from
 * ShouldSerializeMoneyDigits. Undeclared fields that are read are kept through IExtensible.
 */
using System;
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    /// <summary>
    /// Used to carry over info when a following strategy (copying a strategy provider) has been resumed
    /// </summary>
    [ProtoContract]
    public class ProtoFollowingStrategyProviderResumedItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        #region Fields

        /// <summary>
        /// These tag numbers must stay the same as in the removed and stopped messages for any code
        /// that handles the three by tag.
        /// </summary>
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

        /// <summary>
        /// Stored as an unsigned integer. Only MoneyDigits travels with it, and it has no
        /// deposit-currency digits field.
        /// </summary>
        [ProtoMember(6, Name = "investment", IsRequired = true)]
        public ulong Investment { get; set; }

        /// <summary>
        /// Always present and filled in place. For example, decoding two Roi entries leaves a count
        /// of 2, and decoding none leaves an empty list.
        /// </summary>
        [ProtoMember(7, Name = "roi")]
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();

        [ProtoMember(8, Name = "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }

        [ProtoMember(9, Name = "strategyFollowerId", IsRequired = true)]
        public long StrategyFollowerId { get; set; }

        /// <summary>
        /// The getter turns absence into 0. Setting the value, even to 0, causes tag 10 to be
        /// emitted.
        /// </summary>
        [ProtoMember(10, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits.GetValueOrDefault();
            set => __pbn__MoneyDigits = value;
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Logs MoneyDigits right after Investment along with its presence flag. The list is logged
        /// in full, and the other members are logged directly.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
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

        #endregion


        #region Implementation of IExtensible

        /// <summary>
        /// Kept null until GetExtensionObject asks for creation, and holds fields this contract
        /// does not declare.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Implementation of IProtoMoneyDigits

        /// <summary>
        /// protobuf-net consults this by name for tag 10. Reset makes the member absent, and the
        /// getter then returns 0.
        /// </summary>
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;

        #endregion
    }
}
