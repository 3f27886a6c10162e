/*
 * Describes one trader as a protobuf message: login and account figures, contact strings, rank
 * entries and volume totals. Each optional scalar has a nullable backing field plus a
 * ShouldSerialize/Reset pair, which protobuf-net consults to tell unset from a zero or empty
 * value. The getters still hide that difference by returning a default. The type also exposes an
 * id and a creation stamp through IId and IStampable, and it logs itself with per-member set
 * flags.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;

    using ProtoBuf;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;

    [ProtoContract]
    [DebuggerDisplay("Balance:{Balance};BalanceVersion:{BalanceVersion};CreationDate:{CreationDate};DepositCurrency:{DepositCurrency};Email:{Email};GroupMonthlyVolumeInUsd:{GroupMonthlyVolumeInUsd};IbBonus:{IbBonus};IntroducingBroker:{IntroducingBroker};LastLoginDate:{LastLoginDate};Login:{Login};MoneyDigits:{MoneyDigits};MonthlyVolumeInUsd:{MonthlyVolumeInUsd};Name:{Name};Phone:{Phone};Rank:{Rank};RankId:{RankId};RebateRate:{RebateRate};TraderId:{TraderId}")]
    public class ProtoIntroducedTrader : IExtensible, ILoggableProtoObject, IStampable<DateTime>, IId, IProtoMoneyDigits
    {
        /// <summary>
        /// These nullable fields hold null until a setter runs. For the optional members, null
        /// means absent.
        /// </summary>
        private IExtension _extensionData;
        private long? _lastLoginDate;
        private long? _traderId;
        private int? _rebateRate;
        private string _name;
        private string _phone;
        private string _email;
        private bool? _introducingBroker;
        private int? _rankId;
        private long? _monthlyVolumeInUsd;
        private long? _groupMonthlyVolumeInUsd;
        private uint? _moneyDigits;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        [ProtoMember(1, Name = @"login", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long Login { get; set; }

        [ProtoMember(2, Name = @"creationDate", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long CreationDate { get; set; }

        /// <summary>
        /// If LastLoginDate is never assigned, it reads back as 0 and is left out on write. If it
        /// is assigned 0, it still reads 0 but is written, because _lastLoginDate is then non-null.
        /// </summary>
        [ProtoMember(3, Name = @"lastLoginDate", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public long LastLoginDate
        {
            get => _lastLoginDate ?? default(long);
            set => _lastLoginDate = value;
        }

        /// <summary>
        /// protobuf-net calls ShouldSerializeX to decide whether to write member X. Calling ResetX
        /// returns the member to the unwritten state. The same pair pattern repeats for every
        /// optional scalar below.
        /// </summary>
        public bool ShouldSerializeLastLoginDate() => _lastLoginDate != null;
        public void ResetLastLoginDate() => _lastLoginDate = null;


        [ProtoMember(4, Name = @"balance", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long Balance { get; set; }

        [ProtoMember(5, Name = @"balanceVersion", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long BalanceVersion { get; set; }

        [ProtoMember(6, Name = @"depositCurrency", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public string DepositCurrency { get; set; }

        /// <summary>
        /// Optional here, yet GetId returns it. An unset TraderId therefore yields id 0.
        /// </summary>
        [ProtoMember(7, Name = @"traderId", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public long TraderId
        {
            get => _traderId ?? default(long);
            set => _traderId = value;
        }

        public bool ShouldSerializeTraderId() => _traderId != null;
        public void ResetTraderId() => _traderId = null;


        [ProtoMember(8, Name = @"rebateRate", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public int RebateRate
        {
            get => _rebateRate ?? default(int);
            set => _rebateRate = value;
        }

        public bool ShouldSerializeRebateRate() => _rebateRate != null;
        public void ResetRebateRate() => _rebateRate = null;


        /// <summary>
        /// DefaultValue("") matches what the getter returns for a null backing field. Name, Phone
        /// and Email never read back as null, even when absent.
        /// </summary>
        [ProtoMember(9, Name = @"name", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        [System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get => _name ?? "";
            set => _name = value;
        }

        /// <summary>
        /// Writing depends on the backing field, not on the getter. Assigning "" is written as an
        /// empty string, while leaving it null omits the field.
        /// </summary>
        public bool ShouldSerializeName() => _name != null;
        public void ResetName() => _name = null;


        [ProtoMember(10, Name = @"phone", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        [System.ComponentModel.DefaultValue("")]
        public string Phone
        {
            get => _phone ?? "";
            set => _phone = value;
        }

        public bool ShouldSerializePhone() => _phone != null;
        public void ResetPhone() => _phone = null;


        [ProtoMember(11, Name = @"email", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        [System.ComponentModel.DefaultValue("")]
        public string Email
        {
            get => _email ?? "";
            set => _email = value;
        }

        public bool ShouldSerializeEmail() => _email != null;
        public void ResetEmail() => _email = null;


        [ProtoMember(12, Name = @"introducingBroker", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public bool IntroducingBroker
        {
            get => _introducingBroker ?? default(bool);
            set => _introducingBroker = value;
        }

        public bool ShouldSerializeIntroducingBroker() => _introducingBroker != null;
        public void ResetIntroducingBroker() => _introducingBroker = null;


        [ProtoMember(13, Name = @"rankId", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public int RankId
        {
            get => _rankId ?? default(int);
            set => _rankId = value;
        }

        public bool ShouldSerializeRankId() => _rankId != null;
        public void ResetRankId() => _rankId = null;


        /// <summary>
        /// Getter-only and created with the object, so the list is never null. protobuf-net adds
        /// decoded entries to this same instance, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(14, Name = @"rank", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public List<ProtoTraderRank> Rank { get; } = new List<ProtoTraderRank>();


        [ProtoMember(15, Name = @"monthlyVolumeInUsd", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public long MonthlyVolumeInUsd
        {
            get => _monthlyVolumeInUsd ?? default(long);
            set => _monthlyVolumeInUsd = value;
        }

        public bool ShouldSerializeMonthlyVolumeInUsd() => _monthlyVolumeInUsd != null;
        public void ResetMonthlyVolumeInUsd() => _monthlyVolumeInUsd = null;


        [ProtoMember(16, Name = @"groupMonthlyVolumeInUsd", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public long GroupMonthlyVolumeInUsd
        {
            get => _groupMonthlyVolumeInUsd ?? default(long);
            set => _groupMonthlyVolumeInUsd = value;
        }

        public bool ShouldSerializeGroupMonthlyVolumeInUsd() => _groupMonthlyVolumeInUsd != null;
        public void ResetGroupMonthlyVolumeInUsd() => _groupMonthlyVolumeInUsd = null;


        /// <summary>
        /// Required, unlike the optional volume totals around it, so it is always written, even
        /// when 0.
        /// </summary>
        [ProtoMember(17, Name = @"ibBonus", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long IbBonus { get; set; }

        [ProtoMember(18, Name = @"moneyDigits", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public uint MoneyDigits
        {
            get => _moneyDigits ?? default(uint);
            set => _moneyDigits = value;
        }

        public bool ShouldSerializeMoneyDigits() => _moneyDigits != null;
        public void ResetMoneyDigits() => _moneyDigits = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Balance, BalanceVersion and Email go through SecureProperty instead of Property.
            // Each optional member passes its ShouldSerialize result, so the builder learns
            // whether the value was set, not just the default the getter returns.
            builder
                .SecureProperty(Balance, nameof(Balance))
                .SecureProperty(BalanceVersion, nameof(BalanceVersion))
                .Property(CreationDate, nameof(CreationDate))
                .Property(DepositCurrency, nameof(DepositCurrency))
                .SecureProperty(Email, ShouldSerializeEmail(), nameof(Email))
                .Property(GroupMonthlyVolumeInUsd, ShouldSerializeGroupMonthlyVolumeInUsd(), nameof(GroupMonthlyVolumeInUsd))
                .Property(IbBonus, nameof(IbBonus))
                .Property(IntroducingBroker, ShouldSerializeIntroducingBroker(), nameof(IntroducingBroker))
                .Property(LastLoginDate, ShouldSerializeLastLoginDate(), nameof(LastLoginDate))
                .Property(Login, nameof(Login))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .Property(MonthlyVolumeInUsd, ShouldSerializeMonthlyVolumeInUsd(), nameof(MonthlyVolumeInUsd))
                .Property(Name, ShouldSerializeName(), nameof(Name))
                .Property(Phone, ShouldSerializePhone(), nameof(Phone))
                .ListProperty(Rank, nameof(Rank), ListPropertyOptions.None)
                .Property(RankId, ShouldSerializeRankId(), nameof(RankId))
                .Property(RebateRate, ShouldSerializeRebateRate(), nameof(RebateRate))
                .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId));
        }

        /// <summary>
        /// Comes from the optional TraderId, not from Login, and is 0 when TraderId was not set.
        /// </summary>
        public long GetId() => TraderId;

        /// <summary>
        /// CreationDate is converted by UnixTimeFormatHelper.GetDateTimeFromMilliseconds, so it
        /// must hold a value in the unit that helper expects.
        /// </summary>
        public DateTime GetCreationStamp() => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(CreationDate);
    }
}
