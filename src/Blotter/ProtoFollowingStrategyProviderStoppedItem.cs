/*
 * Defines the protobuf-net message for a following strategy being stopped, with the same ten-tag
 * layout as the removed and resumed messages. Nine members are marked required and go out even at
 * default values; one of them is the list at tag 7, which may be empty. The single optional
 * member, MoneyDigits at tag 10, is held as a nullable, and its presence is reported to the
 * serializer and to Log by ShouldSerializeMoneyDigits. IExtensible keeps any fields read that this
 * contract does not declare.
 */
using System;
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    /// <summary>
    /// Used to carry over info when a following strategy (copying a strategy provider) has been stopped
    /// </summary>
    [ProtoContract]
    public class ProtoFollowingStrategyProviderStoppedItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        #region Fields

        /// <summary>
        /// Required, so a TraderLogin of 0 is still written to the wire.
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
        /// Typed as an unsigned integer. MoneyDigits is the only scale information this message
        /// carries.
        /// </summary>
        [ProtoMember(6, Name = "investment", IsRequired = true)]
        public ulong Investment { get; set; }

        /// <summary>
        /// Never null, because the initializer creates it and it has no setter. protobuf-net
        /// appends decoded entries to it.
        /// </summary>
        [ProtoMember(7, Name = "roi")]
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();

        [ProtoMember(8, Name = "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }

        [ProtoMember(9, Name = "strategyFollowerId", IsRequired = true)]
        public long StrategyFollowerId { get; set; }

        /// <summary>
        /// An unset value and an explicit 0 both read as 0. Only the explicit one is serialized,
        /// because only it makes the backing field non-null.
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
        /// The chain puts MoneyDigits, with its presence flag, after Investment and ahead of Roi.
        /// Every other member is logged without a condition.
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
        /// Allocated only when GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Implementation of IProtoMoneyDigits

        /// <summary>
        /// Decides whether tag 10 is written. ResetMoneyDigits undoes an earlier assignment.
        /// </summary>
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;

        #endregion
    }
}
