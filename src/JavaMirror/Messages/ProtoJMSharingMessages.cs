#pragma warning disable CS8981, CS1591
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId};TraderLogin:{TraderLogin}")]
    public partial class ProtoJMSharingTraderReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds fields read from the wire that this contract does not map, so they are written
        /// back out when the message is serialized again. It stays null until protobuf-net asks for
        /// it.
        /// </summary>
        private global::ProtoBuf.IExtension? __pbn__extensionData;
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls on meeting an unknown field.
        /// Extensible.GetExtensionObject allocates the store into the ref field on first use when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// DefaultValue names the same member the getter falls back to, so an unset payload type
        /// and one set to this member read back identically.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_SHARING_TRADER_REQ)]
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        public ProtoCHPayloadType PayloadType
        {
            // A null backing field means nobody assigned the type. The getter then reports this
            // message's own member, so a freshly constructed request already identifies itself
            // without any assignment.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_SHARING_TRADER_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net checks this before writing field 1. The type goes on the wire only after
        /// the setter ran or deserialization filled it, even if the value equals the fallback.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        /// <summary>
        /// Assigning default to the nullable field stores null, which returns the property to the
        /// unset state where the getter falls back again.
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = default;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// IsRequired makes protobuf-net write the field on every serialization. The default!
        /// initializer only silences the nullable warning: PlantId is null until a caller or the
        /// deserializer sets it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; } = default!;

        /// <summary>
        /// A plain long with no presence tracking, so a login that was never set reads as 0 and is
        /// still written as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        /// <summary>
        /// The logging hook is reachable only through the interface. It uses the flagless Property
        /// overload because both fields are required and have no ShouldSerialize method to pass.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(this.PlantId, nameof(this.PlantId))
                .Property(this.TraderLogin, nameof(this.TraderLogin));

        /// <summary>
        /// Casts the enum to its numeric code. When the field is unset this is the code of
        /// JM_SHARING_TRADER_REQ, because the getter's fallback runs first.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};SharingCode:{SharingCode}")]
    public partial class ProtoJMSharingTraderRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension? __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_SHARING_TRADER_RES)]
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        public ProtoCHPayloadType PayloadType
        {
            // Replies built without touching PayloadType still report the response member through
            // IHasPayloadType, though field 1 is not written for them.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_SHARING_TRADER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// The only field beyond the type: a required code string, always serialized. In
        /// ProtoJMGetSharingCodeRes below, the same field name is optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"sharingCode", IsRequired = true)]
        public string SharingCode { get; set; } = default!;

        /// <summary>
        /// Uses the flagless overload because SharingCode is required here.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(this.SharingCode, nameof(this.SharingCode));

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId};TraderLogin:{TraderLogin}")]
    public partial class ProtoJMDeleteSharingTraderReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension? __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_DELETE_SHARING_TRADER_REQ)]
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        public ProtoCHPayloadType PayloadType
        {
            // Falls back to the delete-request member. The body holds the same two required keys
            // as ProtoJMSharingTraderReq, so only field 1 differs between the two on the wire.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_DELETE_SHARING_TRADER_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; } = default!;

        [global::ProtoBuf.ProtoMember(3, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        /// <summary>
        /// Same required-field logging as the other plant-and-login requests; both values are
        /// always passed.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(this.PlantId, nameof(this.PlantId))
                .Property(this.TraderLogin, nameof(this.TraderLogin));

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }

    [global::ProtoBuf.ProtoContract()]
    public partial class ProtoJMDeleteSharingTraderRes : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private global::ProtoBuf.IExtension? __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_DELETE_SHARING_TRADER_RES)]
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        public ProtoCHPayloadType PayloadType
        {
            // PayloadType is the only mapped member. A reply whose type was never assigned writes
            // no mapped fields at all, yet a reader still sees JM_DELETE_SHARING_TRADER_RES
            // through this fallback.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_DELETE_SHARING_TRADER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// This class does not implement ILoggableProtoObject, so the numeric type is the only
        /// thing it exposes beyond the contract itself.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};SharingCode:{SharingCode}")]
    public partial class ProtoJMGetSharingTraderReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension? __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_SHARING_TRADER_REQ)]
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        public ProtoCHPayloadType PayloadType
        {
            // This request takes a sharing code as its only key, where the other requests take
            // plant id and trader login.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_SHARING_TRADER_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required, so it is written even when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"sharingCode", IsRequired = true)]
        public string SharingCode { get; set; } = default!;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(this.SharingCode, nameof(this.SharingCode));

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Balance:{Balance};Deleted:{Deleted};DepositCurrency:{DepositCurrency};DepositCurrencyDigits:{DepositCurrencyDigits};Environment:{Environment};LeverageInCents:{LeverageInCents};Live:{Live};MoneyDigits:{MoneyDigits};Nickname:{Nickname};PayloadType:{PayloadType};PlantId:{PlantId};TotalMarginCalculationType:{TotalMarginCalculationType};TraderAccountType:{TraderAccountType};TraderLogin:{TraderLogin};TraderRegistrationTimestamp:{TraderRegistrationTimestamp}")]
    public partial class ProtoJMGetSharingTraderRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension? __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_SHARING_TRADER_RES)]
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        public ProtoCHPayloadType PayloadType
        {
            // Falls back to the trader-record reply member.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_SHARING_TRADER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Only PlantId and TraderLogin are required. Fields 4 to 15 are all optional, each with a
        /// nullable backing field and a ShouldSerialize/Reset pair, so a reply can carry any subset
        /// of them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; } = default!;

        [global::ProtoBuf.ProtoMember(3, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"traderRegistrationTimestamp")]
        public long TraderRegistrationTimestamp
        {
            // An absent timestamp reads as 0. Only ShouldSerializeTraderRegistrationTimestamp
            // tells absent from an explicit 0, and Log passes that flag along.
            get => __pbn__TraderRegistrationTimestamp ?? default;
            set => __pbn__TraderRegistrationTimestamp = value;
        }
        public bool ShouldSerializeTraderRegistrationTimestamp() => __pbn__TraderRegistrationTimestamp != null;
        public void ResetTraderRegistrationTimestamp() => __pbn__TraderRegistrationTimestamp = default;
        private long? __pbn__TraderRegistrationTimestamp;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, Name = @"depositCurrency")]
        public string DepositCurrency
        {
            // Strings fall back to "" rather than null. Setting DepositCurrency to "" still counts
            // as present and is written, while ResetDepositCurrency stores null and drops the
            // field from the wire.
            get => __pbn__DepositCurrency ?? "";
            set => __pbn__DepositCurrency = value;
        }
        public bool ShouldSerializeDepositCurrency() => __pbn__DepositCurrency != null;
        public void ResetDepositCurrency() => __pbn__DepositCurrency = null;
        private string? __pbn__DepositCurrency;

        [global::ProtoBuf.ProtoMember(6, Name = @"balance")]
        public long Balance
        {
            // An absent balance reads as 0. Log hands this value to SecureProperty rather than
            // Property.
            get => __pbn__Balance ?? default;
            set => __pbn__Balance = value;
        }
        public bool ShouldSerializeBalance() => __pbn__Balance != null;
        public void ResetBalance() => __pbn__Balance = default;
        private long? __pbn__Balance;

        [global::ProtoBuf.ProtoMember(7, Name = @"deleted")]
        public bool Deleted
        {
            // Absent reads as false. An explicit false still sets the backing field, so
            // ShouldSerializeDeleted returns true and the field is written.
            get => __pbn__Deleted ?? default;
            set => __pbn__Deleted = value;
        }
        public bool ShouldSerializeDeleted() => __pbn__Deleted != null;
        public void ResetDeleted() => __pbn__Deleted = default;
        private bool? __pbn__Deleted;

        [global::System.ComponentModel.DefaultValue(ProtoJMTotalMarginCalculationType.MAX)]
        [global::ProtoBuf.ProtoMember(8, Name = @"totalMarginCalculationType")]
        public ProtoJMTotalMarginCalculationType TotalMarginCalculationType
        {
            // When absent, the getter returns default for the enum type, its zero-valued member.
            // ShouldSerializeTotalMarginCalculationType is the only way to tell absent from an
            // explicitly set value.
            get => __pbn__TotalMarginCalculationType ?? default;
            set => __pbn__TotalMarginCalculationType = value;
        }
        public bool ShouldSerializeTotalMarginCalculationType() => __pbn__TotalMarginCalculationType != null;
        public void ResetTotalMarginCalculationType() => __pbn__TotalMarginCalculationType = default;
        private ProtoJMTotalMarginCalculationType? __pbn__TotalMarginCalculationType;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(9, Name = @"nickname")]
        public string Nickname
        {
            // Uses the same "" fallback and null-on-reset rule as DepositCurrency. It is the
            // second value Log routes through SecureProperty.
            get => __pbn__Nickname ?? "";
            set => __pbn__Nickname = value;
        }
        public bool ShouldSerializeNickname() => __pbn__Nickname != null;
        public void ResetNickname() => __pbn__Nickname = null;
        private string? __pbn__Nickname;

        [global::ProtoBuf.ProtoMember(10, Name = @"leverageInCents")]
        public int LeverageInCents
        {
            // A signed int with presence tracking; absent reads as 0.
            get => __pbn__LeverageInCents ?? default;
            set => __pbn__LeverageInCents = value;
        }
        public bool ShouldSerializeLeverageInCents() => __pbn__LeverageInCents != null;
        public void ResetLeverageInCents() => __pbn__LeverageInCents = default;
        private int? __pbn__LeverageInCents;

        [global::ProtoBuf.ProtoMember(11, Name = @"live")]
        public bool Live
        {
            // Through the getter, an absent field and an explicit false both read as false; only
            // the presence flag differs.
            get => __pbn__Live ?? default;
            set => __pbn__Live = value;
        }
        public bool ShouldSerializeLive() => __pbn__Live != null;
        public void ResetLive() => __pbn__Live = default;
        private bool? __pbn__Live;

        [global::System.ComponentModel.DefaultValue(ProtoCHTraderAccountType.HEDGED)]
        [global::ProtoBuf.ProtoMember(12, Name = @"traderAccountType")]
        public ProtoCHTraderAccountType TraderAccountType
        {
            // Same absent-returns-default(enum) rule as TotalMarginCalculationType.
            get => __pbn__TraderAccountType ?? default;
            set => __pbn__TraderAccountType = value;
        }
        public bool ShouldSerializeTraderAccountType() => __pbn__TraderAccountType != null;
        public void ResetTraderAccountType() => __pbn__TraderAccountType = default;
        private ProtoCHTraderAccountType? __pbn__TraderAccountType;

        [global::ProtoBuf.ProtoMember(13, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            // An unsigned count, so it cannot go negative; absent reads as 0.
            get => __pbn__MoneyDigits ?? default;
            set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = default;
        private uint? __pbn__MoneyDigits;

        [global::ProtoBuf.ProtoMember(14, Name = @"depositCurrencyDigits")]
        public uint DepositCurrencyDigits
        {
            // Tracked separately from MoneyDigits, with the same uint type and 0 fallback.
            get => __pbn__DepositCurrencyDigits ?? default;
            set => __pbn__DepositCurrencyDigits = value;
        }
        public bool ShouldSerializeDepositCurrencyDigits() => __pbn__DepositCurrencyDigits != null;
        public void ResetDepositCurrencyDigits() => __pbn__DepositCurrencyDigits = default;
        private uint? __pbn__DepositCurrencyDigits;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(15, Name = @"environment")]
        public string Environment
        {
            // The last optional field, with the same "" fallback and null-on-reset rule as the
            // other strings.
            get => __pbn__Environment ?? "";
            set => __pbn__Environment = value;
        }
        public bool ShouldSerializeEnvironment() => __pbn__Environment != null;
        public void ResetEnvironment() => __pbn__Environment = null;
        private string? __pbn__Environment;

        /// <summary>
        /// Sends every field except PayloadType to the builder, in alphabetical order by name. Each
        /// optional value travels with its ShouldSerialize flag, while required PlantId and
        /// TraderLogin use the flagless overload. Balance and Nickname go through SecureProperty
        /// and the registration time through TimestampProperty, so the builder decides how those
        /// are rendered.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.SecureProperty(this.Balance, this.ShouldSerializeBalance(), nameof(this.Balance))
                .Property(this.Deleted, this.ShouldSerializeDeleted(), nameof(this.Deleted))
                .Property(this.DepositCurrency, this.ShouldSerializeDepositCurrency(), nameof(this.DepositCurrency))
                .Property(this.DepositCurrencyDigits, this.ShouldSerializeDepositCurrencyDigits(), nameof(this.DepositCurrencyDigits))
                .Property(this.Environment, this.ShouldSerializeEnvironment(), nameof(this.Environment))
                .Property(this.LeverageInCents, this.ShouldSerializeLeverageInCents(), nameof(this.LeverageInCents))
                .Property(this.Live, this.ShouldSerializeLive(), nameof(this.Live))
                .Property(this.MoneyDigits, this.ShouldSerializeMoneyDigits(), nameof(this.MoneyDigits))
                .SecureProperty(this.Nickname, this.ShouldSerializeNickname(), nameof(this.Nickname))
                .Property(this.PlantId, nameof(this.PlantId))
                .Property(this.TotalMarginCalculationType, this.ShouldSerializeTotalMarginCalculationType(), nameof(this.TotalMarginCalculationType))
                .Property(this.TraderAccountType, this.ShouldSerializeTraderAccountType(), nameof(this.TraderAccountType))
                .Property(this.TraderLogin, nameof(this.TraderLogin))
                .TimestampProperty(this.TraderRegistrationTimestamp, this.ShouldSerializeTraderRegistrationTimestamp(), nameof(this.TraderRegistrationTimestamp));

        /// <summary>
        /// Numeric type code, falling back to JM_GET_SHARING_TRADER_RES when unset.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId};TraderLogin:{TraderLogin}")]
    public partial class ProtoJMGetSharingCodeReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension? __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_SHARING_CODE_REQ)]
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        public ProtoCHPayloadType PayloadType
        {
            // This request has the same two required keys as the create and delete requests, so
            // only field 1 tells the three apart. That field is written only when PayloadType was
            // explicitly assigned.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_SHARING_CODE_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; } = default!;

        [global::ProtoBuf.ProtoMember(3, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(this.PlantId, nameof(this.PlantId))
                .Property(this.TraderLogin, nameof(this.TraderLogin));

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};SharingCode:{SharingCode}")]
    public partial class ProtoJMGetSharingCodeRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension? __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_SHARING_CODE_RES)]
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        public ProtoCHPayloadType PayloadType
        {
            // Falls back to the get-code reply member.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_SHARING_CODE_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Unlike ProtoJMSharingTraderRes, this code is optional. Absent reads as "", and
        /// ShouldSerializeSharingCode distinguishes a reply with no code from one carrying an empty
        /// string.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, Name = @"sharingCode")]
        public string SharingCode
        {
            get => __pbn__SharingCode ?? "";
            set => __pbn__SharingCode = value;
        }
        public bool ShouldSerializeSharingCode() => __pbn__SharingCode != null;
        public void ResetSharingCode() => __pbn__SharingCode = null;
        private string? __pbn__SharingCode;

        /// <summary>
        /// Passes the presence flag because SharingCode is optional in this reply.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(this.SharingCode, this.ShouldSerializeSharingCode(), nameof(this.SharingCode));

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Action:{Action};Environment:{Environment};PayloadType:{PayloadType};PlantId:{PlantId};TraderLogin:{TraderLogin}")]
    public partial class ProtoJMSharingCodeEvent : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension? __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_SHARING_CODE_EVENT)]
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        public ProtoCHPayloadType PayloadType
        {
            // Events fall back to JM_SHARING_CODE_EVENT; no class in this set pairs a response
            // with the event.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_SHARING_CODE_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// A required enum with no nullable backing field, so it is always written, including when
        /// it holds its zero member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"action", IsRequired = true)]
        public ProtoJMSharingCodeAction Action { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; } = default!;

        [global::ProtoBuf.ProtoMember(4, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        /// <summary>
        /// Environment is the event's only optional field; absent reads as "", and Reset stores
        /// null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, Name = @"environment")]
        public string Environment
        {
            get => __pbn__Environment ?? "";
            set => __pbn__Environment = value;
        }
        public bool ShouldSerializeEnvironment() => __pbn__Environment != null;
        public void ResetEnvironment() => __pbn__Environment = null;
        private string? __pbn__Environment;

        /// <summary>
        /// Logs the required Action, PlantId and TraderLogin with the flagless overload and
        /// Environment with its presence flag, again in alphabetical order.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(this.Action, nameof(this.Action))
                .Property(this.Environment, this.ShouldSerializeEnvironment(), nameof(this.Environment))
                .Property(this.PlantId, nameof(this.PlantId))
                .Property(this.TraderLogin, nameof(this.TraderLogin));

        /// <summary>
        /// Numeric code of the event type, using the getter's fallback when unset.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
