#pragma warning disable 1591

namespace Core.Protobuf.Server.Common
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Request to change a trader's bonus. Fields 2, 3 and 5 are marked IsRequired, so protobuf-net
    /// writes them even when they hold 0 or the enum's zero member, while fields 4, 6, 7 and 8 are
    /// written only after they have been assigned. The debugger display lists every property,
    /// including PayloadType, which Log below leaves out.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Amount:{Amount};Comment:{Comment};ExternalNote:{ExternalNote};NewWay:{NewWay};Owner:{Owner};PayloadType:{PayloadType};TraderId:{TraderId};Type:{Type}")]
    public class ProtoManagerChangeBonusReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
    {
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an ILoggableProtoObject
        /// reference. Required fields go in as value and name; each optional field also passes its
        /// ShouldSerialize result, so the builder can tell an unset Comment, which reads as "",
        /// from one explicitly set to "". Labels come from nameof, so a property rename also
        /// renames its logged label.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
              .Property(this.Amount,nameof(this.Amount))
              .Property(this.Comment,this.ShouldSerializeComment(),nameof(this.Comment))
              .Property(this.ExternalNote,this.ShouldSerializeExternalNote(),nameof(this.ExternalNote))
              .Property(this.NewWay,this.ShouldSerializeNewWay(),nameof(this.NewWay))
              .Property(this.Owner,this.ShouldSerializeOwner(),nameof(this.Owner))
              .Property(this.TraderId,nameof(this.TraderId))
              .Property(this.Type,nameof(this.Type))
              ;
        }
        /// <summary>
        /// When createIfMissing is true, creates the extension store on first use; it holds wire
        /// fields that no ProtoMember here maps to, so they survive a read and re-write through
        /// protobuf-net.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        /// <summary>
        /// Stays null until an unknown field is read or GetExtensionObject is called with
        /// createIfMissing set to true.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// In every nullable backing field, null means "not assigned"; the getters below substitute
        /// a default and the matching ShouldSerialize methods test for null.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        private string __pbn__Comment;
        private string __pbn__ExternalNote;
        private global::System.Nullable<bool> __pbn__NewWay;
        private global::System.Nullable<ProtoBonusOwner> __pbn__Owner;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_CHANGE_BONUS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
          // An unset payload type still reads as PROTO_MANAGER_CHANGE_BONUS_REQ, so a freshly
          // constructed request reports its own type even though field 1 is not written.
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_CHANGE_BONUS_REQ;
          set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net calls ShouldSerializeX methods by naming convention; this returns true once
        /// PayloadType has been assigned, even if it was assigned the default member, and false
        /// until then.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        /// <summary>
        /// Puts the field back into the unset state: the getter falls back to the default again and
        /// the field stops being serialized.
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        
        /// <summary>
        /// ID клиента
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"traderId", IsRequired = true)]
        public long TraderId { get; set; }
        
        /// <summary>
        /// Сумма
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"amount", IsRequired = true)]
        public long Amount { get; set; }
        
        [global::ProtoBuf.ProtoMember(4, Name=@"comment")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Comment
        {
          // A null assignment or ResetComment makes the getter return "" and keeps the field off
          // the wire, whereas assigning "" stores a non-null value, so ShouldSerializeComment
          // turns true and an empty string is written.
          get => __pbn__Comment ?? "";
          set => __pbn__Comment = value;
        }
        public bool ShouldSerializeComment() => __pbn__Comment != null;
        public void ResetComment() => __pbn__Comment = null;

        /// <summary>
        /// Тип
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"type", IsRequired = true)]
        public ProtoChangeBonusType Type { get; set; }
        
        [global::ProtoBuf.ProtoMember(6, Name=@"externalNote")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExternalNote
        {
          // Same null-versus-empty rule as Comment: ExternalNote reads as "" when unset, but only
          // an explicit assignment, even of "", puts field 6 on the wire.
          get => __pbn__ExternalNote ?? "";
          set => __pbn__ExternalNote = value;
        }
        public bool ShouldSerializeExternalNote() => __pbn__ExternalNote != null;
        public void ResetExternalNote() => __pbn__ExternalNote = null;
        
        /// <summary>
        /// Carries no DefaultValue attribute; unset reads as false, and ShouldSerializeNewWay
        /// separates that from an explicit false, which is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"newWay")]
        public bool NewWay
        {
          get => __pbn__NewWay ?? default(bool);
          set => __pbn__NewWay = value;
        }
        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
        public void ResetNewWay() => __pbn__NewWay = default(global::System.Nullable<bool>);

        /// <summary>
        /// Тип владельца бонусного счета
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"owner")]
        [global::System.ComponentModel.DefaultValue(ProtoBonusOwner.MANAGER)]
        public ProtoBonusOwner Owner
        {
          // An unset owner reads as MANAGER, matching the DefaultValue attribute above, yet field
          // 8 is sent only once Owner has been assigned.
          get => __pbn__Owner ?? ProtoBonusOwner.MANAGER;
          set => __pbn__Owner = value;
        }
        public bool ShouldSerializeOwner() => __pbn__Owner != null;
        public void ResetOwner() => __pbn__Owner = default(global::System.Nullable<ProtoBonusOwner>);
        /// <summary>
        /// Turns the enum into an unsigned code by casting to int and then to uint inside checked,
        /// so a member numbered 12 yields 12u, while a negative enum value throws OverflowException
        /// instead of wrapping to a value near uint.MaxValue.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Response to a bonus change. TraderId and BonusHistoryId are both IsRequired, so they are
    /// always written; PayloadType is the only optional field.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("BonusHistoryId:{BonusHistoryId};PayloadType:{PayloadType};TraderId:{TraderId}")]
    public class ProtoManagerChangeBonusRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
    {

        /// <summary>
        /// Logs only the two ids, again omitting PayloadType; neither id is optional, so no
        /// ShouldSerialize flag is passed.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
              .Property(this.BonusHistoryId,nameof(this.BonusHistoryId))
              .Property(this.TraderId,nameof(this.TraderId))
              ;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_CHANGE_BONUS_RES)]
        public ProtoCSPayloadType PayloadType
        {
          // When unset, falls back to PROTO_MANAGER_CHANGE_BONUS_RES, the response counterpart of
          // the request's default.
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_CHANGE_BONUS_RES;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        
        [global::ProtoBuf.ProtoMember(2, Name=@"traderId", IsRequired = true)]
        public long TraderId { get; set; }
        
        [global::ProtoBuf.ProtoMember(3, Name=@"bonusHistoryId", IsRequired = true)]
        public long BonusHistoryId { get; set; }
        /// <summary>
        /// Same checked conversion as the request: a negative payload value throws rather than
        /// producing a wrapped uint.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Request for introducing broker deposit bonus
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoIBDepositBonusReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Request for an introducing-broker deposit bonus; like every other message here,
        /// unrecognised wire fields are parked in __pbn__extensionData.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_IB_DEPOSIT_BONUS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
          // Unset reads as PROTO_IB_DEPOSIT_BONUS_REQ.
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_IB_DEPOSIT_BONUS_REQ;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        
        /// <summary>
        /// Customer login
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"login", IsRequired = true)]
        public long Login { get; set; }
        
        /// <summary>
        /// Deposit amount
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"amount", IsRequired = true)]
        public long Amount { get; set; }

        /// <summary>
        /// NewWay is tag 4 here but tag 7 in ProtoManagerChangeBonusReq; tags are scoped per
        /// message, so the same property name can sit at different numbers without conflict.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"newWay")]
        public bool NewWay
        {
          get => __pbn__NewWay ?? default(bool);
          set => __pbn__NewWay = value;
        }
        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
        public void ResetNewWay() => __pbn__NewWay = default(global::System.Nullable<bool>);
        /// <summary>
        /// Declared after its accessors; member order inside the class has no effect on the wire
        /// format, which follows the ProtoMember numbers.
        /// </summary>
        private global::System.Nullable<bool> __pbn__NewWay;
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
        /// <summary>
        /// A public method satisfying ILoggableProtoObject implicitly, so it can also be called
        /// straight on the class. Labels are string literals rather than nameof, so renaming a
        /// property leaves its old label in the log.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger) => protoLogger
          .Property(this.Login,"Login")
          .Property(this.Amount,"Amount")
          .Property(this.NewWay,this.ShouldSerializeNewWay(),"NewWay")
          ;
    }

    /// <summary>
    /// Response for introducing broker deposit bonus
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoIBDepositBonusRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IProtoMoneyDigits
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_IB_DEPOSIT_BONUS_RES)]
        public ProtoCSPayloadType PayloadType
        {
          // Unset reads as PROTO_IB_DEPOSIT_BONUS_RES.
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_IB_DEPOSIT_BONUS_RES;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        
        /// <summary>
        /// Login, Bonus and Delta are all IsRequired longs, so each is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"login", IsRequired = true)]
        public long Login { get; set; }
        
        [global::ProtoBuf.ProtoMember(3, Name=@"bonus", IsRequired = true)]
        public long Bonus { get; set; }
        
        [global::ProtoBuf.ProtoMember(4, Name=@"delta", IsRequired = true)]
        public long Delta { get; set; }
        
        [global::ProtoBuf.ProtoMember(5, Name=@"moneyDigits")]
        public uint MoneyDigits
        {
          // An unset MoneyDigits reads as 0; ShouldSerializeMoneyDigits is what separates that
          // from an explicit 0, which is written.
          get => __pbn__MoneyDigits ?? default(uint);
          set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = default(global::System.Nullable<uint>);
        private global::System.Nullable<uint> __pbn__MoneyDigits;
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
        /// <summary>
        /// Logs the four data fields in declaration order, flagging only MoneyDigits with its
        /// ShouldSerialize result.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger) => protoLogger
          .Property(this.Login,"Login")
          .Property(this.Bonus,"Bonus")
          .Property(this.Delta,"Delta")
          .Property(this.MoneyDigits,this.ShouldSerializeMoneyDigits(),"MoneyDigits")
          ;
    }

    /// <summary>
    /// Bonus-to-balance conversion request with no data beyond field 1; the payload type alone
    /// identifies it, and the class does not implement ILoggableProtoObject.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoConvertBonusToBalanceReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CONVERT_BONUS_TO_BALANCE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CONVERT_BONUS_TO_BALANCE_REQ;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Matching response, equally empty; an unset payload type reads as
    /// PROTO_CONVERT_BONUS_TO_BALANCE_RES.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoConvertBonusToBalanceRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CONVERT_BONUS_TO_BALANCE_RES)]
        public ProtoCSPayloadType PayloadType
        {
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CONVERT_BONUS_TO_BALANCE_RES;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Request for the symbol category list, carrying nothing but the payload type.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSymbolCategoryListReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_CATEGORY_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_CATEGORY_LIST_REQ;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Response holding the symbol categories in repeated field 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSymbolCategoryListRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_CATEGORY_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_CATEGORY_LIST_RES;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        
        /// <summary>
        /// Get-only and created empty with the instance, so protobuf-net adds decoded items to this
        /// list instead of replacing it, and callers fill it with Add rather than assignment; an
        /// empty list puts nothing on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"categories")]
        public List<ProtoSymbolCategory> Categories { get; } = new List<ProtoSymbolCategory>();
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
        /// <summary>
        /// Passes ListPropertyOptions.None for Categories, whereas the symbol-tree request passes
        /// LogAll for each of its lists.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger) => protoLogger
          .ListProperty(this.Categories,"Categories",Core.Protobuf.Common.ListPropertyOptions.None)
          ;
    }

    /// <summary>
    /// Symbol tree update request carrying three independent repeated fields: categories, light
    /// symbols and asset classes; any of them may be empty.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoUpdateSymbolTreeReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_SYMBOL_TREE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UPDATE_SYMBOL_TREE_REQ;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        
        /// <summary>
        /// Like Symbol and AssetClass below, this list is get-only and starts empty, so a sender
        /// appends to it and a decoded message never exposes a null list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"category")]
        public List<ProtoSymbolCategory> Category { get; } = new List<ProtoSymbolCategory>();
        
        [global::ProtoBuf.ProtoMember(3, Name=@"symbol")]
        public List<ProtoLightSymbol> Symbol { get; } = new List<ProtoLightSymbol>();
        
        [global::ProtoBuf.ProtoMember(4, Name=@"assetClass")]
        public List<ProtoAssetClass> AssetClass { get; } = new List<ProtoAssetClass>();
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
        /// <summary>
        /// Logs the lists in the order AssetClass, Category, Symbol, which differs from their tags
        /// 4, 2 and 3; the order here has no bearing on serialization.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger) => protoLogger
          .ListProperty(this.AssetClass,"AssetClass",Core.Protobuf.Common.ListPropertyOptions.LogAll)
          .ListProperty(this.Category,"Category",Core.Protobuf.Common.ListPropertyOptions.LogAll)
          .ListProperty(this.Symbol,"Symbol",Core.Protobuf.Common.ListPropertyOptions.LogAll)
          ;
    }

    /// <summary>
    /// Response for the symbol tree update, carrying only its payload type.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoUpdateSymbolTreeRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_SYMBOL_TREE_RES)]
        public ProtoCSPayloadType PayloadType
        {
          // Unset reads as PROTO_UPDATE_SYMBOL_TREE_RES.
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UPDATE_SYMBOL_TREE_RES;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Introducing-broker request with no data fields; only the payload type is defined.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoIntroducingBrokerReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_REQ)]
        public ProtoCSPayloadType PayloadType
        {
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_REQ;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Response wrapping a single ProtoIntroducingBroker message.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoIntroducingBrokerRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_RES)]
        public ProtoCSPayloadType PayloadType
        {
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_RES;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        
        /// <summary>
        /// Marked IsRequired, so the nested message is always emitted when this response is
        /// serialized; Log below records it as one property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"introducingBroker", IsRequired = true)]
        public ProtoIntroducingBroker IntroducingBroker { get; set; }
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger) => protoLogger
          .Property(this.IntroducingBroker,"IntroducingBroker")
          ;
    }

    /// <summary>
    /// Traders-version request, another message that carries only field 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoManagerGetTradersVersionReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoBuf.IExtension __pbn__extensionData;
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_TRADERS_VERSION_REQ)]
        public ProtoCSPayloadType PayloadType
        {
          // Unset reads as PROTO_MANAGER_GET_TRADERS_VERSION_REQ.
          get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_GET_TRADERS_VERSION_REQ;
          set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(global::System.Nullable<ProtoCSPayloadType>);
        /// <summary>
        /// Same checked int-to-uint conversion as every other message here, so a negative enum
        /// value throws OverflowException.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }
}
