/*
 * Defines protobuf-net message contracts for three request/response pairs: time-weighted ROI by
 * provider, strategy provider search, and all-time time-weighted ROI by trader. Each optional
 * scalar is stored in a nullable backing field. Its getter substitutes a default, and the
 * ShouldSerialize/Reset pair lets protobuf-net write the field only when it was actually assigned.
 * Every class reads its PayloadType back as its own enum value when unset, exposes that value as a
 * uint through IHasPayloadType, and writes its fields to an IProtoLogBuilder in Log.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

#region BaseMessages

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// Request for time-weighted ROI of one or more strategy providers within a time window.
    /// FromTimestamp is mandatory, while ToTimestamp and the provider ids are optional.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoJMTWRoiByProviderReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        #region Fields

        /// <summary>
        /// protobuf-net keeps fields here whose tags match no member of this class, so unknown data
        /// survives a deserialize/serialize round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null means the sender never set a payload type; the PayloadType getter then substitutes
        /// the request's own enum value.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Null marks ToTimestamp as absent, which is distinct from an explicit value of 0.
        /// </summary>
        private long? __pbn__ToTimestamp;
        #endregion
        #region Implementation of IExtensible

        /// <summary>
        /// Hands the backing field by ref so Extensible can create the extension store lazily, and
        /// only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        #endregion

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.JM_TW_ROI_BY_PROVIDER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // A freshly constructed request already reads JM_TW_ROI_BY_PROVIDER_REQ. Because
            // ShouldSerializePayloadType stays false until the setter runs, field 1 is left off
            // the wire unless someone assigns it.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_TW_ROI_BY_PROVIDER_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net calls this by naming convention to decide whether to emit field 1, so
        /// presence is governed by the nullable field and not by the returned value.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        /// <summary>
        /// Returns the property to its unset state, so the getter falls back to the default and the
        /// field is skipped on serialization again.
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// An array with no initializer, so it stays null until it is assigned or filled by
        /// deserialization. Log receives it unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"strategyProviderId")]
        public long[] StrategyProviderId { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when the value is 0, so it has no
        /// presence flag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fromTimestamp")]
        public long FromTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"toTimestamp")]
        public long ToTimestamp
        {
            // An unset value reads as 0. Callers that must tell "not sent" from an explicit 0 need
            // to check ShouldSerializeToTimestamp.
            get => __pbn__ToTimestamp ?? default;
            set => __pbn__ToTimestamp = value;
        }
        public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
        public void ResetToTimestamp() => __pbn__ToTimestamp = null;
        #region Implementation of IHasPayloadType

        /// <summary>
        /// Explicit interface member that casts the PayloadType getter to uint, so an unset
        /// instance still reports the request type.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        #endregion
        #region Implementation of ILoggableProtoObject

        /// <summary>
        /// This is the only class in the group that implements Log publicly rather than as an
        /// explicit interface member, so it can also be called directly on the type.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            // FromTimestamp is passed without a presence flag because it is always serialized.
            // ToTimestamp passes its flag so the builder can tell an unset value from 0, and every
            // provider id is logged through ListProperty.LogAll.
            protoLogger.TimestampProperty(FromTimestamp, nameof(FromTimestamp)).TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp)).ListProperty(StrategyProviderId, nameof(StrategyProviderId), ListPropertyOptions.LogAll);
        }
        #endregion
    }

    /// <summary>
    /// Response carrying one ProtoJMTWRoiByProvider entry per result. It is otherwise built the
    /// same way as the request.
    /// </summary>
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};Roi:{Roi}")]
    public class ProtoJMTWRoiByProviderRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        /// <summary>
        /// Stores any fields whose tags are not mapped on this response, kept for round trips.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        #endregion

        #region Implementation of IExtensible

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        #endregion
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.JM_TW_ROI_BY_PROVIDER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // An unset payload type reads as JM_TW_ROI_BY_PROVIDER_RES, the counterpart of the
            // request's default.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_TW_ROI_BY_PROVIDER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The list is get-only and created with the object, so it is never null. Deserialization
        /// appends entries to it, and callers fill it through Add rather than by assignment.
        /// </summary>
        [ProtoMember(2, Name = @"roi")]
        public List<ProtoJMTWRoiByProvider> Roi { get; } = new List<ProtoJMTWRoiByProvider>();
        #region Implementation of ILoggableProtoObject

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // This is an explicit interface implementation, so it is reachable only through an
            // ILoggableProtoObject reference. Roi goes through ListProperty without an options
            // argument.
            builder.ListProperty(Roi, nameof(Roi));
        }
        #endregion
        #region Implementation of IHasPayloadType

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        #endregion
    }

    /// <summary>
    /// Search filter for strategy providers. TimeFrameRoi is the only required field. Every other
    /// scalar is optional with its own presence flag, and the range filters are nullable message
    /// references.
    /// </summary>
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("AllTimeRoi:{AllTimeRoi};Balance:{Balance};BalanceInUsd:{BalanceInUsd};BrokerName:{BrokerName};BrokerNameForIsolatedPlant:{BrokerNameForIsolatedPlant};CommissionRate:{CommissionRate};DemoAndLiveCopyingAllowed:{DemoAndLiveCopyingAllowed};FollowersAmount:{FollowersAmount};FundsInManagement:{FundsInManagement};LastDealTimestamp:{LastDealTimestamp};Limit:{Limit};Live:{Live};ManagementFee:{ManagementFee};PayloadType:{PayloadType};PerformanceFee:{PerformanceFee};PlantId:{PlantId};ReturnHiddenStrategies:{ReturnHiddenStrategies};ReturnStopped:{ReturnStopped};ReturnWithoutOpenPositions:{ReturnWithoutOpenPositions};Roi:{Roi};SearchSortingType:{SearchSortingType};Skip:{Skip};StrategyProviderName:{StrategyProviderName};TimeFrameRoi:{TimeFrameRoi};ToTimestamp:{ToTimestamp};UserId:{UserId};UserNickname:{UserNickname}")]
    public class ProtoJMStrategyProviderSearchReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        /// <summary>
        /// Opaque store for fields this class does not map.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private long? __pbn__ToTimestamp;
        private string __pbn__StrategyProviderName;
        private long? __pbn__UserId;
        private string __pbn__UserNickname;
        private bool? __pbn__Live;
        private string __pbn__PlantId;
        private string __pbn__BrokerName;
        /// <summary>
        /// Skip and Limit are stored as nullable so that a paging value of 0 can still be told
        /// apart from "not sent".
        /// </summary>
        private int? __pbn__Skip;
        private int? __pbn__Limit;
        private long? __pbn__Balance;
        private bool? __pbn__ReturnHiddenStrategies;
        private bool? __pbn__ReturnStopped;
        private string __pbn__BrokerNameForIsolatedPlant;
        private long? __pbn__LastDealTimestamp;
        private ProtoJMSearchSortingType? __pbn__SearchSortingType;
        private bool? __pbn__DemoAndLiveCopyingAllowed;
        /// <summary>
        /// This flag alone falls back to true rather than false when unset; see the property below.
        /// </summary>
        private bool? __pbn__ReturnWithoutOpenPositions;
        #endregion

        #region Implementation of IExtensible

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        #endregion
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.JM_STRATEGY_PROVIDER_SEARCH_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // When unset, the getter yields JM_STRATEGY_PROVIDER_SEARCH_REQ, and field 1 is still
            // omitted on the wire.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_STRATEGY_PROVIDER_SEARCH_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required message field, so protobuf-net always writes it. It has no presence flag, and
        /// the log passes it without one.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"timeFrameRoi")]
        public ProtoTimeFrameRoi TimeFrameRoi { get; set; }

        /// <summary>
        /// The range filters (Roi, CommissionRate, AllTimeRoi, the fee ranges, FollowersAmount,
        /// FundsInManagement, BalanceInUsd) are plain reference properties. Their presence is
        /// simply whether they are non-null.
        /// </summary>
        [ProtoMember(3, Name = @"roi")]
        public ProtoLongRange Roi { get; set; }

        [ProtoMember(4, Name = @"toTimestamp")]
        public long ToTimestamp
        {
            // Returns 0 when unset. ShouldSerializeToTimestamp reports whether a value was sent.
            get => __pbn__ToTimestamp ?? default;
            set => __pbn__ToTimestamp = value;
        }
        public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
        public void ResetToTimestamp() => __pbn__ToTimestamp = null;

        [ProtoMember(5, Name = @"commissionRate")]
        public ProtoIntRange CommissionRate { get; set; }

        [ProtoMember(6, Name = @"strategyProviderName")]
        [DefaultValue("")]
        public string StrategyProviderName {
            // Unset strings read as "" and match the DefaultValue attribute. Assigning "" still
            // marks the field as present, because the flag checks for null and not for emptiness.
            get => __pbn__StrategyProviderName ?? "";
            set => __pbn__StrategyProviderName = value;
        }
        public bool ShouldSerializeStrategyProviderName() => __pbn__StrategyProviderName != null;
        public void ResetStrategyProviderName() => __pbn__StrategyProviderName = null;

        [ProtoMember(7, Name = @"userId")]
        public long UserId {
            // An unset UserId reads as 0. Use ShouldSerializeUserId to see whether it was
            // supplied.
            get => __pbn__UserId ?? default;
            set => __pbn__UserId = value;
        }
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;

        [ProtoMember(8, Name = @"userNickname")]
        [DefaultValue("")]
        public string UserNickname {
            get => __pbn__UserNickname ?? "";
            set => __pbn__UserNickname = value;
        }
        public bool ShouldSerializeUserNickname() => __pbn__UserNickname != null;
        public void ResetUserNickname() => __pbn__UserNickname = null;

        [ProtoMember(9, Name = @"live")]
        public bool Live {
            // Boolean filters default to false when unset. The nullable field keeps an explicit
            // false distinct from omission.
            get => __pbn__Live ?? default;
            set => __pbn__Live = value;
        }
        public bool ShouldSerializeLive() => __pbn__Live != null;
        public void ResetLive() => __pbn__Live = null;

        [ProtoMember(10, Name = @"plantId")]
        [DefaultValue("")]
        public string PlantId {
            // Like the other optional strings, an unset PlantId reads as "" but is not serialized.
            get => __pbn__PlantId ?? "";
            set => __pbn__PlantId = value;
        }
        public bool ShouldSerializePlantId() => __pbn__PlantId != null;
        public void ResetPlantId() => __pbn__PlantId = null;

        [ProtoMember(11, Name = @"brokerName")]
        [DefaultValue("")]
        public string BrokerName {
            get => __pbn__BrokerName ?? "";
            set => __pbn__BrokerName = value;
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;

        [ProtoMember(12, Name = @"skip")]
        public int Skip {
            // Paging offset. It reads 0 when unset, and only an explicitly assigned value,
            // including 0, is sent.
            get => __pbn__Skip ?? default;
            set => __pbn__Skip = value;
        }
        public bool ShouldSerializeSkip() => __pbn__Skip != null;
        public void ResetSkip() => __pbn__Skip = null;

        [ProtoMember(13, Name = @"limit")]
        public int Limit {
            // Page size. It reads 0 when unset, and presence comes from ShouldSerializeLimit, not
            // from the value.
            get => __pbn__Limit ?? default;
            set => __pbn__Limit = value;
        }
        public bool ShouldSerializeLimit() => __pbn__Limit != null;
        public void ResetLimit() => __pbn__Limit = null;

        /// <summary>
        /// Marked Obsolete but still mapped to tag 14, so it can be sent and received. Log routes
        /// it through SecureProperty.
        /// </summary>
        [Obsolete]
        [ProtoMember(14, Name = @"balance")]
        public long Balance {
            get => __pbn__Balance ?? default;
            set => __pbn__Balance = value;
        }
        public bool ShouldSerializeBalance() => __pbn__Balance != null;
        public void ResetBalance() => __pbn__Balance = null;

        [ProtoMember(15, Name = @"returnHiddenStrategies")]
        public bool ReturnHiddenStrategies {
            // Unset reads as false. An explicit false is still serialized because the nullable
            // field is non-null.
            get => __pbn__ReturnHiddenStrategies ?? default;
            set => __pbn__ReturnHiddenStrategies = value;
        }
        public bool ShouldSerializeReturnHiddenStrategies() => __pbn__ReturnHiddenStrategies != null;
        public void ResetReturnHiddenStrategies() => __pbn__ReturnHiddenStrategies = null;

        [ProtoMember(16, Name = @"returnStopped")]
        public bool ReturnStopped {
            get => __pbn__ReturnStopped ?? default;
            set => __pbn__ReturnStopped = value;
        }
        public bool ShouldSerializeReturnStopped() => __pbn__ReturnStopped != null;
        public void ResetReturnStopped() => __pbn__ReturnStopped = null;

        [ProtoMember(17, Name = @"brokerNameForIsolatedPlant")]
        [DefaultValue("")]
        public string BrokerNameForIsolatedPlant {
            // Unset reads as "". Only an assigned value, even an empty one, is written.
            get => __pbn__BrokerNameForIsolatedPlant ?? "";
            set => __pbn__BrokerNameForIsolatedPlant = value;
        }
        public bool ShouldSerializeBrokerNameForIsolatedPlant() => __pbn__BrokerNameForIsolatedPlant != null;
        public void ResetBrokerNameForIsolatedPlant() => __pbn__BrokerNameForIsolatedPlant = null;

        [ProtoMember(18, Name = @"allTimeRoi")]
        public ProtoLongRange AllTimeRoi { get; set; }

        [ProtoMember(19, Name = @"lastDealTimestamp")]
        public long LastDealTimestamp {
            // An unset LastDealTimestamp reads as 0. Log passes its presence flag to
            // TimestampProperty.
            get => __pbn__LastDealTimestamp ?? default;
            set => __pbn__LastDealTimestamp = value;
        }
        public bool ShouldSerializeLastDealTimestamp() => __pbn__LastDealTimestamp != null;
        public void ResetLastDealTimestamp() => __pbn__LastDealTimestamp = null;

        [ProtoMember(20, Name = @"performanceFee")]
        public ProtoIntRange PerformanceFee { get; set; }

        [ProtoMember(21, Name = @"managementFee")]
        public ProtoIntRange ManagementFee { get; set; }

        [ProtoMember(22, Name = @"followersAmount")]
        public ProtoIntRange FollowersAmount { get; set; }

        [ProtoMember(23, Name = @"searchSortingType")]
        [DefaultValue(ProtoJMSearchSortingType.ROI_FROM_MAX)]
        public ProtoJMSearchSortingType SearchSortingType {
            // When unset, the getter returns the enum's zero value (default), not the member named
            // in DefaultValue. ShouldSerializeSearchSortingType reports whether a sort order was
            // chosen explicitly.
            get => __pbn__SearchSortingType ?? default;
            set => __pbn__SearchSortingType = value;
        }
        public bool ShouldSerializeSearchSortingType() => __pbn__SearchSortingType != null;
        public void ResetSearchSortingType() => __pbn__SearchSortingType = null;

        [ProtoMember(24, Name = @"fundsInManagement")]
        public ProtoLongRange FundsInManagement { get; set; }

        [ProtoMember(25, Name = @"balanceInUsd")]
        public ProtoLongRange BalanceInUsd { get; set; }

        [ProtoMember(26, Name = @"demoAndLiveCopyingAllowed")]
        public bool DemoAndLiveCopyingAllowed {
            // Unset reads as false. An explicit false is kept and sent.
            get => __pbn__DemoAndLiveCopyingAllowed ?? default;
            set => __pbn__DemoAndLiveCopyingAllowed = value;
        }
        public bool ShouldSerializeDemoAndLiveCopyingAllowed() => __pbn__DemoAndLiveCopyingAllowed != null;
        public void ResetDemoAndLiveCopyingAllowed() => __pbn__DemoAndLiveCopyingAllowed = null;

        [ProtoMember(27, Name = @"returnWithoutOpenPositions")]
        [DefaultValue(true)]
        public bool ReturnWithoutOpenPositions {
            // Unlike the other boolean filters, an unset value reads as true, matching
            // DefaultValue(true). Assigning false marks the field present, so the false is
            // serialized; ResetReturnWithoutOpenPositions goes back to the implicit true.
            get => __pbn__ReturnWithoutOpenPositions ?? true;
            set => __pbn__ReturnWithoutOpenPositions = value;
        }
        public bool ShouldSerializeReturnWithoutOpenPositions() => __pbn__ReturnWithoutOpenPositions != null;
        public void ResetReturnWithoutOpenPositions() => __pbn__ReturnWithoutOpenPositions = null;
        #region Implementation of ILoggableProtoObject

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Properties are logged in alphabetical order, and PayloadType is left out. Balance
            // and UserNickname go through SecureProperty instead of Property. Optional scalars
            // pass their ShouldSerialize flag, while required and message-typed fields such as
            // TimeFrameRoi and the ranges pass none.
            builder.Property(AllTimeRoi, nameof(AllTimeRoi)).SecureProperty(Balance, ShouldSerializeBalance(), nameof(Balance)).Property(BalanceInUsd, nameof(BalanceInUsd)).Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName)).Property(BrokerNameForIsolatedPlant, ShouldSerializeBrokerNameForIsolatedPlant(), nameof(BrokerNameForIsolatedPlant)).Property(CommissionRate, nameof(CommissionRate)).Property(DemoAndLiveCopyingAllowed, ShouldSerializeDemoAndLiveCopyingAllowed(), nameof(DemoAndLiveCopyingAllowed)).Property(FollowersAmount, nameof(FollowersAmount)).Property(FundsInManagement, nameof(FundsInManagement)).TimestampProperty(LastDealTimestamp, ShouldSerializeLastDealTimestamp(), nameof(LastDealTimestamp)).Property(Limit, ShouldSerializeLimit(), nameof(Limit)).Property(Live, ShouldSerializeLive(), nameof(Live)).Property(ManagementFee, nameof(ManagementFee)).Property(PerformanceFee, nameof(PerformanceFee)).Property(PlantId, ShouldSerializePlantId(), nameof(PlantId)).Property(ReturnHiddenStrategies, ShouldSerializeReturnHiddenStrategies(), nameof(ReturnHiddenStrategies)).Property(ReturnStopped, ShouldSerializeReturnStopped(), nameof(ReturnStopped)).Property(ReturnWithoutOpenPositions, ShouldSerializeReturnWithoutOpenPositions(), nameof(ReturnWithoutOpenPositions)).Property(Roi, nameof(Roi)).Property(SearchSortingType, ShouldSerializeSearchSortingType(), nameof(SearchSortingType)).Property(Skip, ShouldSerializeSkip(), nameof(Skip)).Property(StrategyProviderName, ShouldSerializeStrategyProviderName(), nameof(StrategyProviderName)).Property(TimeFrameRoi, nameof(TimeFrameRoi)).TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp)).Property(UserId, ShouldSerializeUserId(), nameof(UserId)).SecureProperty(UserNickname, ShouldSerializeUserNickname(), nameof(UserNickname));
        }
        #endregion
        #region Implementation of IHasPayloadType

        /// <summary>
        /// Casts the effective PayloadType, including the fallback default, to uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        #endregion
    }

    /// <summary>
    /// Search response holding a page of ProtoJMStrategyProvider entries plus a separately carried
    /// count.
    /// </summary>
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("AmountOfStrategyProviders:{AmountOfStrategyProviders};PayloadType:{PayloadType};StrategyProviderRoi:{StrategyProviderRoi}")]
    public class ProtoJMStrategyProviderSearchRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        #endregion

        #region Implementation of IExtensible

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        #endregion
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.JM_STRATEGY_PROVIDER_SEARCH_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as JM_STRATEGY_PROVIDER_SEARCH_RES.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_STRATEGY_PROVIDER_SEARCH_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Declared ahead of tag 2, but tag numbers, not member order, fix the wire layout. Nothing
        /// in this class ties the count to StrategyProviderRoi.Count.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"amountOfStrategyProviders")]
        public int AmountOfStrategyProviders { get; set; }

        /// <summary>
        /// Get-only list, never null. Deserialization appends to it.
        /// </summary>
        [ProtoMember(2, Name = @"strategyProviderRoi")]
        public List<ProtoJMStrategyProvider> StrategyProviderRoi { get; } = new List<ProtoJMStrategyProvider>();
        #region Implementation of ILoggableProtoObject

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Logs the count as a scalar and the entries via ListProperty using its default
            // options.
            builder.Property(AmountOfStrategyProviders, nameof(AmountOfStrategyProviders)).ListProperty(StrategyProviderRoi, nameof(StrategyProviderRoi));
        }
        #endregion
        #region Implementation of IHasPayloadType

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        #endregion
    }

    /// <summary>
    /// Request for one trader's all-time time-weighted ROI, identified by TraderLogin and PlantId,
    /// with an optional SharingCode.
    /// </summary>
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId};SharingCode:{SharingCode};TraderLogin:{TraderLogin}")]
    public class ProtoJMGetAllTimeTWRoiByTraderReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Only SharingCode needs a backing field; the two required members are plain
        /// auto-properties.
        /// </summary>
        private string __pbn__SharingCode;
        #endregion

        #region Implementation of IExtensible

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        #endregion
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.JM_GET_ALL_TIME_TW_ROI_BY_TRADER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as JM_GET_ALL_TIME_TW_ROI_BY_TRADER_REQ.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_ALL_TIME_TW_ROI_BY_TRADER_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so it is always written, even when it is 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"traderLogin")]
        public long TraderLogin { get; set; }

        /// <summary>
        /// A plain auto-property without the "" fallback, so it holds null until it is assigned,
        /// unlike SharingCode.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"plantId")]
        public string PlantId { get; set; }

        [ProtoMember(4, Name = @"sharingCode")]
        [DefaultValue("")]
        public string SharingCode {
            // Reads "" when unset. Presence depends on whether the backing field is null, not on
            // the string's content.
            get => __pbn__SharingCode ?? "";
            set => __pbn__SharingCode = value;
        }
        public bool ShouldSerializeSharingCode() => __pbn__SharingCode != null;
        public void ResetSharingCode() => __pbn__SharingCode = null;
        #region Implementation of ILoggableProtoObject

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Required fields are logged without presence flags. SharingCode passes
            // ShouldSerializeSharingCode so an absent code can be told apart from an empty one.
            builder.Property(PlantId, nameof(PlantId)).Property(SharingCode, ShouldSerializeSharingCode(), nameof(SharingCode)).Property(TraderLogin, nameof(TraderLogin));
        }
        #endregion
        #region Implementation of IHasPayloadType

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        #endregion
    }

    /// <summary>
    /// Response holding a single all-time time-weighted ROI value for the requested trader.
    /// </summary>
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};TraderAllTimeTWRoi:{TraderAllTimeTWRoi}")]
    public class ProtoJMGetAllTimeTWRoiByTraderRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        #endregion

        #region Implementation of IExtensible

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        #endregion
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.JM_GET_ALL_TIME_TW_ROI_BY_TRADER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as JM_GET_ALL_TIME_TW_ROI_BY_TRADER_RES.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_ALL_TIME_TW_ROI_BY_TRADER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required long, so a value of 0 is still written.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"traderAllTimeTWRoi")]
        public long TraderAllTimeTWRoi { get; set; }
        #region Implementation of ILoggableProtoObject

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Only the ROI value is logged; PayloadType is omitted as in the other classes.
            builder.Property(TraderAllTimeTWRoi, nameof(TraderAllTimeTWRoi));
        }
        #endregion
        #region Implementation of IHasPayloadType

        /// <summary>
        /// Exposes the effective payload type as a uint for code that works with IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        #endregion
    }
}

#endregion
