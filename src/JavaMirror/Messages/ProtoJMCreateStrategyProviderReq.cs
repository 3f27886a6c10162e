/*
 * Carries the settings for creating a strategy provider as a protobuf-net message. Required fields
 * are plain auto-properties that are written on every serialization. Each optional field sits in a
 * nullable backing field, paired with a ShouldSerialize method that lets it onto the wire only
 * once it has been set, and a Reset method that clears it. Logging walks every field except the
 * payload type and hands the builder the presence flag of each optional one.
 */
namespace Core.Protobuf.JavaMirror.Messages
{
    using ProtoBuf;
    using System.Collections.Generic;
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    
    [global::ProtoBuf.ProtoContractAttribute()]
    [DebuggerDisplay("CommissionRate:{CommissionRate};Description:{Description};HideOpenPositions:{HideOpenPositions};LiveOnly:{LiveOnly};LoginForFees:{LoginForFees};ManagementFee:{ManagementFee};MinInvestment:{MinInvestment};MinInvestmentInUsd:{MinInvestmentInUsd};Name:{Name};NewWay:{NewWay};PayloadType:{PayloadType};PerformanceFee:{PerformanceFee};PlantId:{PlantId};PrivacySettings:{PrivacySettings};ShowOpenPositions:{ShowOpenPositions};TraderLogin:{TraderLogin}")]
    public class ProtoJMCreateStrategyProviderReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Keeps unknown wire fields so they survive a read and write; GetExtensionObject creates
        /// it on demand.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null means unset: the getter then returns JM_CREATE_STRATEGY_PROVIDER_REQ and field 1 is
        /// not written.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        /// <summary>
        /// Backing fields for the optional members. Null means absent, which the matching
        /// ShouldSerialize method reports as false so the field is skipped; the getters read
        /// through GetValueOrDefault.
        /// </summary>
        private global::System.Nullable<long> __pbn__MinInvestment;
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoJMPrivacySettings> __pbn__PrivacySettings;
        private global::System.Nullable<bool> __pbn__HideOpenPositions;
        private global::System.Nullable<bool> __pbn__LiveOnly;
        private global::System.Nullable<long> __pbn__LoginForFees;
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoJMVisibility> __pbn__ShowOpenPositions;
        private global::System.Nullable<bool> __pbn__NewWay;
        private global::System.Nullable<long> __pbn__MinInvestmentInUsd;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_STRATEGY_PROVIDER_REQ)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_STRATEGY_PROVIDER_REQ;
                }
                else
                {
                    return val.GetValueOrDefault();
                }
            }
            set
            {
                this.__pbn__PayloadType = value;
            }
        }
        public bool ShouldSerializePayloadType()
        {
            return (this.__pbn__PayloadType != null);
        }
        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = null;
        }
        
        /// <summary>
        /// Fields 2 to 8 have no nullable backing and are always written; the numeric ones go out
        /// even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"traderLogin", IsRequired=true)]
        public long TraderLogin { get; set; }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"plantId", IsRequired=true)]
        public string PlantId { get; set; }
        
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"name", IsRequired=true)]
        public string Name { get; set; }
        
        [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"description", IsRequired=true)]
        public string Description { get; set; }
        
        [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"commissionRate", IsRequired=true)]
        public int CommissionRate { get; set; }
        
        [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"managementFee", IsRequired=true)]
        public int ManagementFee { get; set; }
        
        [global::ProtoBuf.ProtoMemberAttribute(8, Name=@"performanceFee", IsRequired=true)]
        public int PerformanceFee { get; set; }
        
        /// <summary>
        /// Marked Obsolete, so any use gives a compiler warning. A value set here is still
        /// serialized and still logged.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, Name=@"minInvestment")]
        [global::System.Obsolete]
        public long MinInvestment
        {
            get
            {
                return this.__pbn__MinInvestment.GetValueOrDefault();
            }
            set
            {
                this.__pbn__MinInvestment = value;
            }
        }
        /// <summary>
        /// True only after the setter has run since construction or since the last
        /// ResetMinInvestment. An explicit 0 counts as set and is written.
        /// </summary>
        public bool ShouldSerializeMinInvestment()
        {
            return (this.__pbn__MinInvestment != null);
        }
        public void ResetMinInvestment()
        {
            this.__pbn__MinInvestment = null;
        }
        
        /// <summary>
        /// An explicit value is written even when it equals the enum's zero member, because
        /// ShouldSerializePrivacySettings checks presence, not value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, Name=@"privacySettings")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoJMPrivacySettings.NO_LIMITS)]
        public Core.Protobuf.JavaMirror.Messages.ProtoJMPrivacySettings PrivacySettings
        {
            get
            {
                return this.__pbn__PrivacySettings.GetValueOrDefault();
            }
            set
            {
                this.__pbn__PrivacySettings = value;
            }
        }
        public bool ShouldSerializePrivacySettings()
        {
            return (this.__pbn__PrivacySettings != null);
        }
        public void ResetPrivacySettings()
        {
            this.__pbn__PrivacySettings = null;
        }
        
        /// <summary>
        /// Obsolete like MinInvestment: callers get a warning, but a set value is still written to
        /// field 11 and logged.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, Name=@"hideOpenPositions")]
        [global::System.Obsolete]
        public bool HideOpenPositions
        {
            get
            {
                return this.__pbn__HideOpenPositions.GetValueOrDefault();
            }
            set
            {
                this.__pbn__HideOpenPositions = value;
            }
        }
        public bool ShouldSerializeHideOpenPositions()
        {
            return (this.__pbn__HideOpenPositions != null);
        }
        public void ResetHideOpenPositions()
        {
            this.__pbn__HideOpenPositions = null;
        }
        
        /// <summary>
        /// An unset field and an explicit false both read as false through the getter. Only
        /// ShouldSerializeLiveOnly tells them apart, and only an explicit false is written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, Name=@"liveOnly")]
        public bool LiveOnly
        {
            get
            {
                return this.__pbn__LiveOnly.GetValueOrDefault();
            }
            set
            {
                this.__pbn__LiveOnly = value;
            }
        }
        public bool ShouldSerializeLiveOnly()
        {
            return (this.__pbn__LiveOnly != null);
        }
        public void ResetLiveOnly()
        {
            this.__pbn__LiveOnly = null;
        }
        
        /// <summary>
        /// A set 0 is distinct from unset: it is written to field 13 and logged with its presence
        /// flag true.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13, Name=@"loginForFees")]
        public long LoginForFees
        {
            get
            {
                return this.__pbn__LoginForFees.GetValueOrDefault();
            }
            set
            {
                this.__pbn__LoginForFees = value;
            }
        }
        public bool ShouldSerializeLoginForFees()
        {
            return (this.__pbn__LoginForFees != null);
        }
        public void ResetLoginForFees()
        {
            this.__pbn__LoginForFees = null;
        }
        
        /// <summary>
        /// Presence-based like PrivacySettings: any value passed to the setter, including the
        /// enum's zero member, is written until ResetShowOpenPositions clears it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14, Name=@"showOpenPositions")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoJMVisibility.TO_ALL)]
        public Core.Protobuf.JavaMirror.Messages.ProtoJMVisibility ShowOpenPositions
        {
            get
            {
                return this.__pbn__ShowOpenPositions.GetValueOrDefault();
            }
            set
            {
                this.__pbn__ShowOpenPositions = value;
            }
        }
        public bool ShouldSerializeShowOpenPositions()
        {
            return (this.__pbn__ShowOpenPositions != null);
        }
        public void ResetShowOpenPositions()
        {
            this.__pbn__ShowOpenPositions = null;
        }
        
        /// <summary>
        /// Obsolete, yet still carried on the wire: setting it, even to false, makes field 15
        /// appear in the output.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15, Name=@"newWay")]
        [global::System.Obsolete]
        public bool NewWay
        {
            get
            {
                return this.__pbn__NewWay.GetValueOrDefault();
            }
            set
            {
                this.__pbn__NewWay = value;
            }
        }
        public bool ShouldSerializeNewWay()
        {
            return (this.__pbn__NewWay != null);
        }
        public void ResetNewWay()
        {
            this.__pbn__NewWay = null;
        }
        
        /// <summary>
        /// Follows the same presence rules as the other optional longs. For example, setting 500
        /// and then calling ResetMinInvestmentInUsd makes the getter return 0 and leaves field 16
        /// unwritten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16, Name=@"minInvestmentInUsd")]
        public long MinInvestmentInUsd
        {
            get
            {
                return this.__pbn__MinInvestmentInUsd.GetValueOrDefault();
            }
            set
            {
                this.__pbn__MinInvestmentInUsd = value;
            }
        }
        public bool ShouldSerializeMinInvestmentInUsd()
        {
            return (this.__pbn__MinInvestmentInUsd != null);
        }
        public void ResetMinInvestmentInUsd()
        {
            this.__pbn__MinInvestmentInUsd = null;
        }

        /// <summary>
        /// Calls that take a ShouldSerialize result pass the presence of an optional field;
        /// required fields use the overload without one. The order is alphabetical, matching the
        /// DebuggerDisplay string rather than the field numbers.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
              .Property(CommissionRate, nameof(CommissionRate))
              .Property(Description, nameof(Description))
              .Property(HideOpenPositions, ShouldSerializeHideOpenPositions(), nameof(HideOpenPositions))
              .Property(LiveOnly, ShouldSerializeLiveOnly(), nameof(LiveOnly))
              .Property(LoginForFees, ShouldSerializeLoginForFees(), nameof(LoginForFees))
              .Property(ManagementFee, nameof(ManagementFee))
              .Property(MinInvestment, ShouldSerializeMinInvestment(), nameof(MinInvestment))
              .Property(MinInvestmentInUsd, ShouldSerializeMinInvestmentInUsd(), nameof(MinInvestmentInUsd))
              .Property(Name, nameof(Name))
              .Property(NewWay, ShouldSerializeNewWay(), nameof(NewWay))
              .Property(PerformanceFee, nameof(PerformanceFee))
              .Property(PlantId, nameof(PlantId))
              .Property(PrivacySettings, ShouldSerializePrivacySettings(), nameof(PrivacySettings))
              .Property(ShowOpenPositions, ShouldSerializeShowOpenPositions(), nameof(ShowOpenPositions))
              .Property(TraderLogin, nameof(TraderLogin))
              ;
        }
        /// <summary>
        /// Numeric form of PayloadType; unset yields the value of JM_CREATE_STRATEGY_PROVIDER_REQ.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
