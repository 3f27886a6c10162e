/*
 * Describes one strategy follower for protobuf-net: the follower's ids and login, the strategy
 * provider it copies, its status and plant, and optional settings. Required fields are
 * auto-properties written on every serialization. Each optional field keeps a nullable backing
 * value: its getter substitutes zero, false or an empty string, and its ShouldSerialize method
 * decides whether protobuf-net writes it. The class exposes MoneyDigits through IProtoMoneyDigits.
 * Log hands each value with its presence flag to the builder, using SecureProperty for Nickname
 * and TimestampProperty for StartCopingTimestamp.
 */
using System;
using System.ComponentModel;

using Core.Protobuf.Common;
using Core.Protobuf.JavaMirror.Messages;

using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
    [global::ProtoBuf.ProtoContract()]
    [System.Diagnostics.DebuggerDisplay("AccountSlEquityThreshold:{AccountSlEquityThreshold};CollateralOver:{CollateralOver};Environment:{Environment};ExternalProvider:{ExternalProvider};FollowerStatus:{FollowerStatus};FollowerTraderId:{FollowerTraderId};ForceMirroringMinVolume:{ForceMirroringMinVolume};HighWaterMark:{HighWaterMark};MoneyDigits:{MoneyDigits};Nickname:{Nickname};PlantId:{PlantId};SendOwnStatement:{SendOwnStatement};StartCopingTimestamp:{StartCopingTimestamp};StrategyFollowerId:{StrategyFollowerId};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName};StrategyProviderTraderId:{StrategyProviderTraderId};StrategyProviderTraderLogin:{StrategyProviderTraderLogin};TraderLogin:{TraderLogin}")]
    public class ProtoJMFollower : global::ProtoBuf.IExtensible, ILoggableProtoObject, IProtoMoneyDigits {
        /// <summary>
        /// Storage for unrecognized wire fields, filled by protobuf-net during deserialization and
        /// written back when the object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// StrategyFollowerId, FollowerTraderId and StrategyProviderId are required longs, so a
        /// value of 0 is still written rather than treated as absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"strategyFollowerId", IsRequired = true)]
        public long StrategyFollowerId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"followerTraderId", IsRequired = true)]
        public long FollowerTraderId { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        /// <summary>
        /// Nickname is optional: null in this field means unset, which keeps it off the wire, while
        /// the public getter shows an empty string.
        /// </summary>
        private string __pbn__Nickname;
        [global::ProtoBuf.ProtoMember(4, Name = @"nickname")]
        [DefaultValue("")]
        public string Nickname { get { return __pbn__Nickname ?? ""; } set { __pbn__Nickname = value; } }
        public bool ShouldSerializeNickname() => __pbn__Nickname != null;
        public void ResetNickname() => __pbn__Nickname = null;

        /// <summary>
        /// StrategyProviderName is required but has no initializer, so it is null on a new instance
        /// until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = @"strategyProviderTraderId", IsRequired = true)]
        public long StrategyProviderTraderId { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"externalProvider", IsRequired = true)]
        public bool ExternalProvider { get; set; }

        /// <summary>
        /// The initializer sets FOLLOWING_STARTED on every new instance, and protobuf-net
        /// constructs the object before reading, so a message lacking field 8 keeps this value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"followerStatus", IsRequired = true)]
        public ProtoCHStrategyFollowerStatus FollowerStatus { get; set; } = ProtoCHStrategyFollowerStatus.FOLLOWING_STARTED;

        /// <summary>
        /// An unset threshold reads as 0 through the getter, so use
        /// ShouldSerializeAccountSlEquityThreshold to tell an unset threshold from an explicit 0.
        /// </summary>
        private long? __pbn__AccountSlEquityThreshold;
        [global::ProtoBuf.ProtoMember(9, Name = @"accountSlEquityThreshold")]
        public long AccountSlEquityThreshold { get { return __pbn__AccountSlEquityThreshold ?? default(long); } set { __pbn__AccountSlEquityThreshold = value; } }
        public bool ShouldSerializeAccountSlEquityThreshold() => __pbn__AccountSlEquityThreshold != null;
        public void ResetAccountSlEquityThreshold() => __pbn__AccountSlEquityThreshold = null;

        private bool? __pbn__ForceMirroringMinVolume;
        /// <summary>
        /// Although marked Obsolete, it remains wire field 10, is still written whenever set, and
        /// is still passed to the log builder.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"forceMirroringMinVolume")]
        [Obsolete]
        public bool ForceMirroringMinVolume { get { return __pbn__ForceMirroringMinVolume ?? default(bool); } set { __pbn__ForceMirroringMinVolume = value; } }
        public bool ShouldSerializeForceMirroringMinVolume() => __pbn__ForceMirroringMinVolume != null;
        public void ResetForceMirroringMinVolume() => __pbn__ForceMirroringMinVolume = null;

        /// <summary>
        /// HighWaterMark follows the same nullable pattern: assigning 0 makes it present and
        /// serialized, and ResetHighWaterMark returns it to unset.
        /// </summary>
        private long? __pbn__HighWaterMark;
        [global::ProtoBuf.ProtoMember(11, Name = @"highWaterMark")]
        public long HighWaterMark { get { return __pbn__HighWaterMark ?? default(long); } set { __pbn__HighWaterMark = value; } }
        public bool ShouldSerializeHighWaterMark() => __pbn__HighWaterMark != null;
        public void ResetHighWaterMark() => __pbn__HighWaterMark = null;

        /// <summary>
        /// PlantId and TraderLogin are required and serialized every time, unlike the optional
        /// StrategyProviderTraderLogin at field 16.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; }

        [global::ProtoBuf.ProtoMember(13, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        private bool? __pbn__CollateralOver;
        [global::ProtoBuf.ProtoMember(14, Name = @"collateralOver")]
        public bool CollateralOver { get { return __pbn__CollateralOver ?? default(bool); } set { __pbn__CollateralOver = value; } }
        public bool ShouldSerializeCollateralOver() => __pbn__CollateralOver != null;
        public void ResetCollateralOver() => __pbn__CollateralOver = null;

        /// <summary>
        /// StartCopingTimestamp is an optional long; when unset the getter yields 0, which Log
        /// still passes along with a false presence flag.
        /// </summary>
        private long? __pbn__StartCopingTimestamp;
        [global::ProtoBuf.ProtoMember(15, Name = @"startCopingTimestamp")]
        public long StartCopingTimestamp { get { return __pbn__StartCopingTimestamp ?? default(long); } set { __pbn__StartCopingTimestamp = value; } }
        public bool ShouldSerializeStartCopingTimestamp() => __pbn__StartCopingTimestamp != null;
        public void ResetStartCopingTimestamp() => __pbn__StartCopingTimestamp = null;

        /// <summary>
        /// StrategyProviderTraderLogin is optional here even though StrategyProviderTraderId at
        /// field 6 is required.
        /// </summary>
        private long? __pbn__StrategyProviderTraderLogin;
        [global::ProtoBuf.ProtoMember(16, Name = @"strategyProviderTraderLogin")]
        public long StrategyProviderTraderLogin { get { return __pbn__StrategyProviderTraderLogin ?? default(long); } set { __pbn__StrategyProviderTraderLogin = value; } }
        public bool ShouldSerializeStrategyProviderTraderLogin() => __pbn__StrategyProviderTraderLogin != null;
        public void ResetStrategyProviderTraderLogin() => __pbn__StrategyProviderTraderLogin = null;

        /// <summary>
        /// MoneyDigits is an optional uint, and a caller using IProtoMoneyDigits sees the getter's
        /// value, so an unset field appears there as 0.
        /// </summary>
        private uint? __pbn__MoneyDigits;
        [global::ProtoBuf.ProtoMember(17, Name = @"moneyDigits")]
        public uint MoneyDigits { get { return __pbn__MoneyDigits ?? default(uint); } set { __pbn__MoneyDigits = value; } }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        /// <summary>
        /// SendOwnStatement is an optional flag: setting it to false still makes it present and
        /// serialized, which differs from leaving it unset.
        /// </summary>
        private bool? __pbn__SendOwnStatement;
        [global::ProtoBuf.ProtoMember(18, Name = @"sendOwnStatement")]
        public bool SendOwnStatement { get { return __pbn__SendOwnStatement ?? default(bool); } set { __pbn__SendOwnStatement = value; } }
        public bool ShouldSerializeSendOwnStatement() => __pbn__SendOwnStatement != null;
        public void ResetSendOwnStatement() => __pbn__SendOwnStatement = null;

        /// <summary>
        /// Environment is the only optional string besides Nickname, and like it, null means unset
        /// while the getter returns an empty string.
        /// </summary>
        private string __pbn__Environment;
        [global::ProtoBuf.ProtoMember(19, Name = @"environment")]
        [DefaultValue("")]
        public string Environment { get { return __pbn__Environment ?? ""; } set { __pbn__Environment = value; } }
        public bool ShouldSerializeEnvironment() => __pbn__Environment != null;
        public void ResetEnvironment() => __pbn__Environment = null;

        /// <summary>
        /// Emits fields alphabetically, in the same order as the DebuggerDisplay string, and passes
        /// each optional field's ShouldSerialize result so absent values are flagged rather than
        /// shown as their placeholders.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.Property(AccountSlEquityThreshold, ShouldSerializeAccountSlEquityThreshold(), nameof(AccountSlEquityThreshold))
                .Property(CollateralOver, ShouldSerializeCollateralOver(), nameof(CollateralOver))
                .Property(Environment, ShouldSerializeEnvironment(), nameof(Environment))
                .Property(ExternalProvider, nameof(ExternalProvider))
                .Property(FollowerStatus, nameof(FollowerStatus))
                .Property(FollowerTraderId, nameof(FollowerTraderId))
                .Property(ForceMirroringMinVolume, ShouldSerializeForceMirroringMinVolume(), nameof(ForceMirroringMinVolume))
                .Property(HighWaterMark, ShouldSerializeHighWaterMark(), nameof(HighWaterMark))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .SecureProperty(Nickname, ShouldSerializeNickname(), nameof(Nickname))
                .Property(PlantId, nameof(PlantId))
                .Property(SendOwnStatement, ShouldSerializeSendOwnStatement(), nameof(SendOwnStatement))
                .TimestampProperty(StartCopingTimestamp, ShouldSerializeStartCopingTimestamp(), nameof(StartCopingTimestamp))
                .Property(StrategyFollowerId, nameof(StrategyFollowerId))
                .Property(StrategyProviderId, nameof(StrategyProviderId))
                .Property(StrategyProviderName, nameof(StrategyProviderName))
                .Property(StrategyProviderTraderId, nameof(StrategyProviderTraderId))
                .Property(StrategyProviderTraderLogin, ShouldSerializeStrategyProviderTraderLogin(), nameof(StrategyProviderTraderLogin))
                .Property(TraderLogin, nameof(TraderLogin));
        }
    }
}
