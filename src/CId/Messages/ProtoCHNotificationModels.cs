/*
 * Defines protobuf-net message contracts for a client questionnaire, per-user notification
 * settings, margin-call and price-alert settings, a recipient, notification subscriptions and a
 * list of name/value entries. Each class keeps wire fields it does not declare in a private
 * extension slot, and reports its own fields to an IProtoLogBuilder through Log. Each optional
 * scalar has a nullable or null-able backing field, so whether it was set is tracked apart from
 * its value: the getter substitutes a default, ShouldSerializeX tells protobuf-net whether to
 * write it, and ResetX clears it. Required members are plain auto-properties that protobuf-net
 * writes on every serialize. Warning 1591 is suppressed here and restored at the end.
 */
#pragma warning disable 1591

#region Designer generated code

using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Server.Common;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Questionnaire answers carried as eleven required fields and nine optional ones, mostly
    /// strings. The class stores the answers as given and does no checks across them.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("AnnualIncome:{AnnualIncome};AnticipatedDeposit:{AnticipatedDeposit};CustomEmploymentArea:{CustomEmploymentArea};Employment:{Employment};EmploymentArea:{EmploymentArea};FinancialExperience:{FinancialExperience};FinancialExperienceType:{FinancialExperienceType};FxTimesTraded:{FxTimesTraded};FxTradingExperience:{FxTradingExperience};FxYearsTraded:{FxYearsTraded};IncomeSource:{IncomeSource};Language:{Language};Nationality:{Nationality};OtherTimesTraded:{OtherTimesTraded};OtherTradingExperience:{OtherTradingExperience};OtherYearsTraded:{OtherYearsTraded};RiskWarningAcknowledged:{RiskWarningAcknowledged};TotalEstimateNetWorth:{TotalEstimateNetWorth};UsCitizenForTaxPurpose:{UsCitizenForTaxPurpose};UsTaxCode:{UsTaxCode}")]
    public class ProtoCIDFXProMarketsQuestionnaire : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they survive
        /// a read-then-write round trip. It stays null until the Extensible helper allocates it.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The field is passed by ref so the helper can allocate the extension on first demand when
        /// createIfMissing is true. When it is false and nothing is stored, nothing is allocated.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// Because IsRequired is set, protobuf-net writes this member on every serialize instead of
        /// skipping it when it holds a default. Unlike the optional strings below, its getter does
        /// not turn null into "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"employment", IsRequired = true)]
        public string Employment { 
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(2, Name = @"employmentArea", IsRequired = true)]
        public string EmploymentArea { 
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(3, Name = @"incomeSource", IsRequired = true)]
        public string IncomeSource { 
            get;
            set;
        }
        
        /// <summary>
        /// A null backing field means "never set", which is different from an empty answer. For
        /// example, a fresh instance reads "" here and is not written, while assigning "" reads the
        /// same but is written as an empty string.
        /// </summary>
        private string __pbn__CustomEmploymentArea;
        [global::ProtoBuf.ProtoMember(4, Name = @"customEmploymentArea")]
        [DefaultValue("")]
        public string CustomEmploymentArea {
            // Callers never see null from this getter, so they cannot use it to tell an unset
            // field from an empty one; ShouldSerializeCustomEmploymentArea is the only way to tell
            // them apart.
            get => __pbn__CustomEmploymentArea ?? "";
            set => __pbn__CustomEmploymentArea = value;
        }
        /// <summary>
        /// protobuf-net finds methods named ShouldSerialize plus a member name and calls them to
        /// decide whether to emit the field. This makes presence, not the value, the deciding test.
        /// </summary>
        public bool ShouldSerializeCustomEmploymentArea() => __pbn__CustomEmploymentArea != null;
        /// <summary>
        /// ResetCustomEmploymentArea sets the field back to null, so the field is omitted again and
        /// the getter falls back to "". Assigning "" instead would leave the field marked as set.
        /// </summary>
        public void ResetCustomEmploymentArea() => __pbn__CustomEmploymentArea = null;
        
        /// <summary>
        /// A required bool is written even when it is false, so the receiver gets an explicit false
        /// rather than an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"financialExperience", IsRequired = true)]
        public bool FinancialExperience { 
            get;
            set;
        }
        
        private string __pbn__FinancialExperienceType;
        [global::ProtoBuf.ProtoMember(6, Name = @"financialExperienceType")]
        [DefaultValue("")]
        public string FinancialExperienceType {
            get => __pbn__FinancialExperienceType ?? "";
            set => __pbn__FinancialExperienceType = value;
        }
        public bool ShouldSerializeFinancialExperienceType() => __pbn__FinancialExperienceType != null;
        public void ResetFinancialExperienceType() => __pbn__FinancialExperienceType = null;
        
        /// <summary>
        /// Net worth and annual income are carried as text, not as numbers. This class neither
        /// parses them nor checks their range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"totalEstimateNetWorth", IsRequired = true)]
        public string TotalEstimateNetWorth { 
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(8, Name = @"annualIncome", IsRequired = true)]
        public string AnnualIncome { 
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(9, Name = @"usCitizenForTaxPurpose", IsRequired = true)]
        public bool UsCitizenForTaxPurpose { 
            get;
            set;
        }
        
        /// <summary>
        /// UsTaxCode is independent of UsCitizenForTaxPurpose. Setting either one leaves the other
        /// unchanged, and nothing here requires a tax code when the flag is true.
        /// </summary>
        private string __pbn__UsTaxCode;
        [global::ProtoBuf.ProtoMember(10, Name = @"usTaxCode")]
        [DefaultValue("")]
        public string UsTaxCode {
            get => __pbn__UsTaxCode ?? "";
            set => __pbn__UsTaxCode = value;
        }
        public bool ShouldSerializeUsTaxCode() => __pbn__UsTaxCode != null;
        public void ResetUsTaxCode() => __pbn__UsTaxCode = null;
        
        /// <summary>
        /// FxYearsTraded and FxTimesTraded below are optional strings that do not depend on this
        /// flag. Any of the three can be set without the others.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = @"fxTradingExperience", IsRequired = true)]
        public bool FxTradingExperience { 
            get;
            set;
        }
        
        private string __pbn__FxYearsTraded;
        [global::ProtoBuf.ProtoMember(12, Name = @"fxYearsTraded")]
        [DefaultValue("")]
        public string FxYearsTraded {
            get => __pbn__FxYearsTraded ?? "";
            set => __pbn__FxYearsTraded = value;
        }
        public bool ShouldSerializeFxYearsTraded() => __pbn__FxYearsTraded != null;
        public void ResetFxYearsTraded() => __pbn__FxYearsTraded = null;
        
        private string __pbn__FxTimesTraded;
        [global::ProtoBuf.ProtoMember(13, Name = @"fxTimesTraded")]
        [DefaultValue("")]
        public string FxTimesTraded {
            get => __pbn__FxTimesTraded ?? "";
            set => __pbn__FxTimesTraded = value;
        }
        public bool ShouldSerializeFxTimesTraded() => __pbn__FxTimesTraded != null;
        public void ResetFxTimesTraded() => __pbn__FxTimesTraded = null;
        
        [global::ProtoBuf.ProtoMember(14, Name = @"otherTradingExperience", IsRequired = true)]
        public bool OtherTradingExperience { 
            get;
            set;
        }
        
        private string __pbn__OtherYearsTraded;
        [global::ProtoBuf.ProtoMember(15, Name = @"otherYearsTraded")]
        [DefaultValue("")]
        public string OtherYearsTraded {
            get => __pbn__OtherYearsTraded ?? "";
            set => __pbn__OtherYearsTraded = value;
        }
        public bool ShouldSerializeOtherYearsTraded() => __pbn__OtherYearsTraded != null;
        public void ResetOtherYearsTraded() => __pbn__OtherYearsTraded = null;
        
        private string __pbn__OtherTimesTraded;
        [global::ProtoBuf.ProtoMember(16, Name = @"otherTimesTraded")]
        [DefaultValue("")]
        public string OtherTimesTraded {
            get => __pbn__OtherTimesTraded ?? "";
            set => __pbn__OtherTimesTraded = value;
        }
        public bool ShouldSerializeOtherTimesTraded() => __pbn__OtherTimesTraded != null;
        public void ResetOtherTimesTraded() => __pbn__OtherTimesTraded = null;
        
        /// <summary>
        /// The flag is backed by bool? so that an unset value reads false, the same as an explicit
        /// false. For example, a fresh instance gives false and
        /// ShouldSerializeRiskWarningAcknowledged() false, while after assigning false it gives
        /// false and true.
        /// </summary>
        private bool? __pbn__RiskWarningAcknowledged;
        /// <summary>
        /// There is no DefaultValue attribute here, unlike on the optional strings. Whether the
        /// field is written depends only on ShouldSerializeRiskWarningAcknowledged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name = @"riskWarningAcknowledged")]
        public bool RiskWarningAcknowledged {
            get => __pbn__RiskWarningAcknowledged ?? default(bool);
            set => __pbn__RiskWarningAcknowledged = value;
        }
        public bool ShouldSerializeRiskWarningAcknowledged() => __pbn__RiskWarningAcknowledged != null;
        public void ResetRiskWarningAcknowledged() => __pbn__RiskWarningAcknowledged = null;
        
        /// <summary>
        /// Language and Nationality are required free-form strings. Nothing here restricts them to
        /// any code list or format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, Name = @"language", IsRequired = true)]
        public string Language { 
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(19, Name = @"nationality", IsRequired = true)]
        public string Nationality { 
            get;
            set;
        }
        
        /// <summary>
        /// Tag 20 is the highest tag in this contract. New fields need unused tags, because a
        /// reused number would be read as this string by peers using this contract.
        /// </summary>
        private string __pbn__AnticipatedDeposit;
        [global::ProtoBuf.ProtoMember(20, Name = @"anticipatedDeposit")]
        [DefaultValue("")]
        public string AnticipatedDeposit {
            get => __pbn__AnticipatedDeposit ?? "";
            set => __pbn__AnticipatedDeposit = value;
        }
        public bool ShouldSerializeAnticipatedDeposit() 
            => __pbn__AnticipatedDeposit != null;
        public void ResetAnticipatedDeposit() 
            => __pbn__AnticipatedDeposit = null;
        /// <summary>
        /// Because Log is an explicit interface implementation, it can be called only through an
        /// ILoggableProtoObject reference. Fields go in alphabetical order, not tag order. Required
        /// fields use the value-and-name overload. Optional fields also pass their ShouldSerialize
        /// result, so the builder learns whether each value was set; an unset optional string
        /// arrives as "" with false.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
            .Property<string>(AnnualIncome, "AnnualIncome")
            .Property<string>(AnticipatedDeposit, ShouldSerializeAnticipatedDeposit(), "AnticipatedDeposit")
            .Property<string>(CustomEmploymentArea, ShouldSerializeCustomEmploymentArea(), "CustomEmploymentArea")
            .Property<string>(Employment, "Employment")
            .Property<string>(EmploymentArea, "EmploymentArea")
            .Property<bool>(FinancialExperience, "FinancialExperience")
            .Property<string>(FinancialExperienceType, ShouldSerializeFinancialExperienceType(), "FinancialExperienceType")
            .Property<string>(FxTimesTraded, ShouldSerializeFxTimesTraded(), "FxTimesTraded")
            .Property<bool>(FxTradingExperience, "FxTradingExperience")
            .Property<string>(FxYearsTraded, ShouldSerializeFxYearsTraded(), "FxYearsTraded")
            .Property<string>(IncomeSource, "IncomeSource")
            .Property<string>(Language, "Language")
            .Property<string>(Nationality, "Nationality")
            .Property<string>(OtherTimesTraded, ShouldSerializeOtherTimesTraded(), "OtherTimesTraded")
            .Property<bool>(OtherTradingExperience, "OtherTradingExperience")
            .Property<string>(OtherYearsTraded, ShouldSerializeOtherYearsTraded(), "OtherYearsTraded")
            .Property<bool>(RiskWarningAcknowledged, ShouldSerializeRiskWarningAcknowledged(), "RiskWarningAcknowledged")
            .Property<string>(TotalEstimateNetWorth, "TotalEstimateNetWorth")
            .Property<bool>(UsCitizenForTaxPurpose, "UsCitizenForTaxPurpose")
            .Property<string>(UsTaxCode, ShouldSerializeUsTaxCode(), "UsTaxCode");
        }
    }
}


namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Holds one user's delivery settings for one notification type. NotificationType and SendEmail
    /// are required; UserId, the timestamp and SendPush are optional and tracked for presence.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class ProtoCHNotification : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// An unset UserId reads 0, so a caller that needs to tell "absent" from user 0 must check
        /// ShouldSerializeUserId. For example, a fresh instance gives UserId 0 and
        /// ShouldSerializeUserId() false.
        /// </summary>
        private long? __pbn__UserId;
        [global::ProtoBuf.ProtoMember(1, Name = @"userId")]
        public long UserId {
            get => __pbn__UserId ?? default(long);
            set => __pbn__UserId = value;
        }
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;
        
        /// <summary>
        /// The initializer means a new instance already holds
        /// NOTIFICATION_TAKE_PROFIT_ORDER_FILLED. Because the field is required, a sender that
        /// never assigns it still writes that type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"notificationType", IsRequired = true)]
        public ProtoCHNotificationType NotificationType { get; set; } = ProtoCHNotificationType.NOTIFICATION_TAKE_PROFIT_ORDER_FILLED;
        
        /// <summary>
        /// SendEmail is required and always written, while SendPush is optional. With
        /// SendEmail=false and SendPush never set, the message carries sendEmail=false and no
        /// sendPush field; the receiver still reads SendPush as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"sendEmail", IsRequired = true)]
        public bool SendEmail { 
            get;
            set;
        }
        
        /// <summary>
        /// The unit of the timestamp is not defined in this class. An unset timestamp reads 0 and
        /// is not written.
        /// </summary>
        private long? __pbn__UtcLastUpdateTimestamp;
        [global::ProtoBuf.ProtoMember(4, Name = @"utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp {
            get => __pbn__UtcLastUpdateTimestamp ?? default(long);
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;
        
        private bool? __pbn__SendPush;
        [global::ProtoBuf.ProtoMember(5, Name = @"sendPush")]
        public bool SendPush {
            get => __pbn__SendPush ?? default(bool);
            set => __pbn__SendPush = value;
        }
        public bool ShouldSerializeSendPush() => __pbn__SendPush != null;
        public void ResetSendPush() => __pbn__SendPush = null;

        /// <summary>
        /// Here Log is public rather than explicit, so it can be called directly on the class as
        /// well as through the interface. nameof keeps the logged names in step with property
        /// renames.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(NotificationType, nameof(NotificationType))
                .Property(SendEmail, nameof(SendEmail))
                .Property(SendPush, ShouldSerializeSendPush(), nameof(SendPush))
                .Property(UserId, ShouldSerializeUserId(), nameof(UserId))
                .Property(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
        }
    }
}


namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Margin-call setting for one user. It reuses tags 1, 2 and 4 for user, type and timestamp, as
    /// ProtoCHNotification does, but tag 3 here is a double threshold instead of an email flag.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class ProtoCHMarginCall : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private long? __pbn__UserId;
        [global::ProtoBuf.ProtoMember(1, Name = @"userId")]
        public long UserId {
            get => __pbn__UserId ?? default(long);
            set => __pbn__UserId = value;
        }
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;
        
        /// <summary>
        /// This default matches ProtoCHNotification. A margin-call setting whose type is never
        /// assigned is therefore sent with the take-profit value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"notificationType", IsRequired = true)]
        public ProtoCHNotificationType NotificationType { get; set; } = ProtoCHNotificationType.NOTIFICATION_TAKE_PROFIT_ORDER_FILLED;
        
        /// <summary>
        /// The threshold is required and written even at 0.0. This class does no range check on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"marginLevelThreshold", IsRequired = true)]
        public double MarginLevelThreshold { 
            get;
            set;
        }
        
        private long? __pbn__UtcLastUpdateTimestamp;
        [global::ProtoBuf.ProtoMember(4, Name = @"utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp {
            get => __pbn__UtcLastUpdateTimestamp ?? default(long);
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;

        /// <summary>
        /// Logs the two required fields without a presence flag, and UserId and the timestamp with
        /// theirs, in alphabetical order.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(MarginLevelThreshold, nameof(MarginLevelThreshold))
                .Property(NotificationType, nameof(NotificationType))
                .Property(UserId, ShouldSerializeUserId(), nameof(UserId))
                .Property(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
        }
    }
}


namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Price alert for one user and symbol, compared against Price using the chosen quote side and
    /// condition. Optional fields are tracked for presence; QuoteType, Condition and Price are
    /// required.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class ProtoCHPriceAlert : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        private long? __pbn__UserId;
        [global::ProtoBuf.ProtoMember(1, Name = @"userId")]
        public long UserId {
            get => __pbn__UserId ?? default(long);
            set => __pbn__UserId = value;
        }
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;
        
        private long? __pbn__Id;
        [global::ProtoBuf.ProtoMember(2, Name = @"id")]
        public long Id {
            get => __pbn__Id ?? default(long);
            set => __pbn__Id = value;
        }
        public bool ShouldSerializeId() => __pbn__Id != null;
        public void ResetId() => __pbn__Id = null;
        
        /// <summary>
        /// Marked [Obsolete], so code that references SymbolName gets a compiler warning. Tag 3 is
        /// still read and written whenever the backing field is non-null.
        /// </summary>
        private string __pbn__SymbolName;
        [global::ProtoBuf.ProtoMember(3, Name = @"symbolName")]
        [DefaultValue("")]
        [Obsolete]
        public string SymbolName {
            get => __pbn__SymbolName ?? "";
            set => __pbn__SymbolName = value;
        }
        public bool ShouldSerializeSymbolName() => __pbn__SymbolName != null;
        public void ResetSymbolName() => __pbn__SymbolName = null;
        
        /// <summary>
        /// A fresh alert holds BID and PRICE_CONDITION_GREATER_OR_EQUAL. Because both fields are
        /// required, those values are sent unless they are reassigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"quoteType", IsRequired = true)]
        public ProtoQuoteType QuoteType { get; set; } = ProtoQuoteType.BID;
        
        [global::ProtoBuf.ProtoMember(5, Name = @"condition", IsRequired = true)]
        public ProtoCHPriceAlertConditionType Condition { get; set; } = ProtoCHPriceAlertConditionType.PRICE_CONDITION_GREATER_OR_EQUAL;
        
        /// <summary>
        /// Price is required and is written even when it is 0.0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"price", IsRequired = true)]
        public double Price { 
            get;
            set;
        }
        
        /// <summary>
        /// SymbolId uses tag 10 although it is declared before tags 7 to 9. The field is identified
        /// on the wire by its tag, not by its position in the class, so reordering declarations is
        /// harmless but renumbering is not.
        /// </summary>
        private long? __pbn__SymbolId;
        [global::ProtoBuf.ProtoMember(10, Name = @"symbolId")]
        public long SymbolId {
            get => __pbn__SymbolId ?? default(long);
            set => __pbn__SymbolId = value;
        }
        public bool ShouldSerializeSymbolId() => __pbn__SymbolId != null;
        public void ResetSymbolId() => __pbn__SymbolId = null;
        
        /// <summary>
        /// An unset AlertMessage reads "" and is not written. Assigning "" marks it set and sends
        /// an empty string.
        /// </summary>
        private string __pbn__AlertMessage;
        [global::ProtoBuf.ProtoMember(7, Name = @"alertMessage")]
        [DefaultValue("")]
        public string AlertMessage {
            get => __pbn__AlertMessage ?? "";
            set => __pbn__AlertMessage = value;
        }
        public bool ShouldSerializeAlertMessage() => __pbn__AlertMessage != null;
        public void ResetAlertMessage() => __pbn__AlertMessage = null;
        
        private long? __pbn__UtcLastUpdateTimestamp;
        [global::ProtoBuf.ProtoMember(8, Name = @"utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp {
            get => __pbn__UtcLastUpdateTimestamp ?? default(long);
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;
        
        /// <summary>
        /// ShowAlert reads false when unset. ShouldSerializeShowAlert separates "not sent" from an
        /// explicit false.
        /// </summary>
        private bool? __pbn__ShowAlert;
        [global::ProtoBuf.ProtoMember(9, Name = @"showAlert")]
        public bool ShowAlert {
            get => __pbn__ShowAlert ?? default(bool);
            set => __pbn__ShowAlert = value;
        }
        public bool ShouldSerializeShowAlert() => __pbn__ShowAlert != null;
        public void ResetShowAlert() => __pbn__ShowAlert = null;

        /// <summary>
        /// Fields are logged alphabetically. Optional members pass their presence flag, except
        /// SymbolName, which goes through the value-and-name form like the required Condition,
        /// Price and QuoteType.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(AlertMessage, ShouldSerializeAlertMessage(), nameof(AlertMessage))
                .Property(Condition, nameof(Condition))
                .Property(Id, ShouldSerializeId(), nameof(Id))
                .Property(Price, nameof(Price))
                .Property(QuoteType, nameof(QuoteType))
                .Property(ShowAlert, ShouldSerializeShowAlert(), nameof(ShowAlert))
                .Property(SymbolName, nameof(SymbolName))
                .Property(UserId, ShouldSerializeUserId(), nameof(UserId))
                .Property(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
        }
    }
}


namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// All three members are required and marked [Obsolete]. Code that references them gets
    /// compiler warnings, but they are still written on every serialize.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Confirmed:{Confirmed};RecipientEmail:{RecipientEmail};RecipientId:{RecipientId}")]
    public class ProtoCHRecipient : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name = @"recipientId", IsRequired = true)]
        [Obsolete]
        public long RecipientId { 
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(2, Name = @"recipientEmail", IsRequired = true)]
        [Obsolete]
        public string RecipientEmail { 
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(3, Name = @"confirmed", IsRequired = true)]
        [Obsolete]
        public bool Confirmed { 
            get;
            set;
        }
        /// <summary>
        /// RecipientEmail goes through SecureProperty rather than Property, so whatever that
        /// builder method does differently applies to the email alone.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
                .Property<bool>(Confirmed, "Confirmed")
                .SecureProperty(RecipientEmail, "RecipientEmail")
                .Property<long>(RecipientId, "RecipientId");
        }
    }
}


namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// One subscription: an event type with optional margin-call or price-alert parameters,
    /// creation and update timestamps, an email flag and free-form user parameters. Only
    /// SubscriptionId and EventType are required.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class ProtoCHNotificationSubscription : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name = @"subscriptionId", IsRequired = true)]
        public long SubscriptionId { 
            get;
            set;
        }
        
        /// <summary>
        /// RecipientId is obsolete but still optional on the wire, with presence tracking. It reads
        /// 0 when unset.
        /// </summary>
        private long? __pbn__RecipientId;
        [global::ProtoBuf.ProtoMember(2, Name = @"recipientId")]
        [Obsolete]
        public long RecipientId {
            get => __pbn__RecipientId ?? default(long);
            set => __pbn__RecipientId = value;
        }
        public bool ShouldSerializeRecipientId() => __pbn__RecipientId != null;
        public void ResetRecipientId() => __pbn__RecipientId = null;
        
        /// <summary>
        /// CtidTraderAccountId reads 0 when unset. Check ShouldSerializeCtidTraderAccountId to tell
        /// an absent account from the value 0.
        /// </summary>
        private long? __pbn__CtidTraderAccountId;
        [global::ProtoBuf.ProtoMember(3, Name = @"ctidTraderAccountId")]
        public long CtidTraderAccountId {
            get => __pbn__CtidTraderAccountId ?? default(long);
            set => __pbn__CtidTraderAccountId = value;
        }
        public bool ShouldSerializeCtidTraderAccountId() => __pbn__CtidTraderAccountId != null;
        public void ResetCtidTraderAccountId() => __pbn__CtidTraderAccountId = null;
        
        /// <summary>
        /// Defaults to NOTIFICATION_TAKE_PROFIT_ORDER_FILLED like the other classes here, and is
        /// written even if never assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"eventType", IsRequired = true)]
        public ProtoCHNotificationType EventType { get; set; } = ProtoCHNotificationType.NOTIFICATION_TAKE_PROFIT_ORDER_FILLED;
        
        /// <summary>
        /// Nested messages have no ShouldSerialize method: a null reference is simply not written,
        /// and it stays null unless assigned or read. Nothing here checks that the parameters set
        /// match EventType, or stops both from being set at once.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"marginCallParams")]
        public ProtoCHNotificationMarginCallParams MarginCallParams { 
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(6, Name = @"priceAlertParams")]
        public ProtoCHNotificationPriceAlertParams PriceAlertParams { 
            get;
            set;
        }
        
        private long? __pbn__UtcCreateTimestamp;
        [global::ProtoBuf.ProtoMember(7, Name = @"utcCreateTimestamp")]
        public long UtcCreateTimestamp {
            get => __pbn__UtcCreateTimestamp ?? default(long);
            set => __pbn__UtcCreateTimestamp = value;
        }
        public bool ShouldSerializeUtcCreateTimestamp() => __pbn__UtcCreateTimestamp != null;
        public void ResetUtcCreateTimestamp() => __pbn__UtcCreateTimestamp = null;
        
        /// <summary>
        /// SendEmail is optional here, unlike the required SendEmail in ProtoCHNotification. An
        /// unset value reads false and is left off the wire.
        /// </summary>
        private bool? __pbn__SendEmail;
        [global::ProtoBuf.ProtoMember(8, Name = @"sendEmail")]
        public bool SendEmail {
            get => __pbn__SendEmail ?? default(bool);
            set => __pbn__SendEmail = value;
        }
        public bool ShouldSerializeSendEmail() => __pbn__SendEmail != null;
        public void ResetSendEmail() => __pbn__SendEmail = null;
        
        /// <summary>
        /// CustomUserParams is an opaque string that this class does not interpret. The null-to-""
        /// getter and the presence check follow the same pattern as the other optional strings.
        /// </summary>
        private string __pbn__CustomUserParams;
        [global::ProtoBuf.ProtoMember(9, Name = @"customUserParams")]
        [DefaultValue("")]
        public string CustomUserParams {
            get => __pbn__CustomUserParams ?? "";
            set => __pbn__CustomUserParams = value;
        }
        public bool ShouldSerializeCustomUserParams() => __pbn__CustomUserParams != null;
        public void ResetCustomUserParams() => __pbn__CustomUserParams = null;
        
        private long? __pbn__UtcLastUpdateTimestamp;
        [global::ProtoBuf.ProtoMember(10, Name = @"utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp {
            get => __pbn__UtcLastUpdateTimestamp ?? default(long);
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;

        /// <summary>
        /// The two parameter messages are handed to the builder as they stand, so it may receive
        /// null references for them.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(CtidTraderAccountId, ShouldSerializeCtidTraderAccountId(), nameof(CtidTraderAccountId))
                .Property(CustomUserParams, ShouldSerializeCustomUserParams(), nameof(CustomUserParams))
                .Property(EventType, nameof(EventType))
                .Property(MarginCallParams, nameof(MarginCallParams))
                .Property(PriceAlertParams, nameof(PriceAlertParams))
                .Property(SendEmail, ShouldSerializeSendEmail(), nameof(SendEmail))
                .Property(SubscriptionId, nameof(SubscriptionId))
                .Property(UtcCreateTimestamp, ShouldSerializeUtcCreateTimestamp(), nameof(UtcCreateTimestamp))
                .Property(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
        }
    }
}


namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Wraps a repeated list of name/value entries; it has no other fields.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Entries:{Entries}")]
    public class ProtoCHNotificationData : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// The list is created with the instance and is never replaced, so Entries is never null.
        /// Deserialization appends into this list, and callers add or clear items rather than
        /// assign a new list. Each item is written as its own tag-1 element, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoCHNotificationDataEntry> _entries = new global::System.Collections.Generic.List<ProtoCHNotificationDataEntry>();
        [global::ProtoBuf.ProtoMember(1, Name = @"entries")]
        public global::System.Collections.Generic.List<ProtoCHNotificationDataEntry> Entries => _entries;

        /// <summary>
        /// Passes the whole list with ListPropertyOptions.None, so no special list option is asked
        /// of the builder.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
                .ListProperty(Entries, "Entries", Core.Protobuf.Common.ListPropertyOptions.None);
        }
    }
}


namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// A single name/value pair. The list holding it does no uniqueness check, so two entries with
    /// the same Name are both kept and both written.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Name:{Name};Value:{Value}")]
    public class ProtoCHNotificationDataEntry : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name = @"name", IsRequired = true)]
        public string Name { 
            get;
            set;
        }
        
        /// <summary>
        /// Value is required like Name and is kept as a string whatever it holds; any parsing or
        /// typing is left to code outside this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"value", IsRequired = true)]
        public string Value { 
            get;
            set;
        }
        
        /// <summary>
        /// Both fields are required, so both are logged with the value-and-name overload and no
        /// presence flag.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
                .Property<string>(Name, "Name")
                .Property<string>(Value, "Value");
        }
    }
}

#endregion
#pragma warning restore 1591
