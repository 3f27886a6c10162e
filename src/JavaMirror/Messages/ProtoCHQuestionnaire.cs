/*
 * Holds a questionnaire answer set for protobuf-net: required strings and flags for employment,
 * income, net worth, tax status, language and nationality, plus optional text and flag fields.
 * Each optional member pairs a nullable backing field with a getter that substitutes an empty
 * string or false. Its ShouldSerialize method reports whether a value was assigned, and its Reset
 * method clears it. Log passes those ShouldSerialize results alongside the values, so the builder
 * learns whether each optional field is set or merely shows its placeholder.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
    [ProtoContract()]
    [DebuggerDisplay(@"AnnualIncome:{AnnualIncome};CustomEmploymentArea:{CustomEmploymentArea};Employment:{Employment};EmploymentArea:{EmploymentArea};FinancialExperience:{FinancialExperience};FinancialExperienceType:{FinancialExperienceType};FxTimesTraded:{FxTimesTraded};FxTradingExperience:{FxTradingExperience};FxYearsTraded:{FxYearsTraded};IncomeSource:{IncomeSource};Language:{Language};Nationality:{Nationality};OtherTimesTraded:{OtherTimesTraded};OtherTradingExperience:{OtherTradingExperience};OtherYearsTraded:{OtherYearsTraded};RiskWarningAcknowledged:{RiskWarningAcknowledged};TotalEstimateNetWorth:{TotalEstimateNetWorth};UsCitizenForTaxPurpose:{UsCitizenForTaxPurpose};UsTaxCode:{UsTaxCode}")]
    public class ProtoCHQuestionnaire : ProtoBuf.IExtensible, ILoggableProtoObject {
        private ProtoBuf.IExtension __pbn__extensionData;

        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls to reach the unknown-field
        /// store, creating that store only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Required members are plain auto-properties with no unset state: strings stay null until
        /// assigned, and bools such as FinancialExperience are written even when false.
        /// </summary>
        [ProtoMember(1, Name = @"employment", IsRequired = true)]
        public string Employment { get; set; }

        [ProtoMember(2, Name = @"employmentArea", IsRequired = true)]
        public string EmploymentArea { get; set; }

        [ProtoMember(3, Name = @"incomeSource", IsRequired = true)]
        public string IncomeSource { get; set; }

        /// <summary>
        /// Null here means the field was never set or was reset, while an empty string is a real
        /// value that is still serialized.
        /// </summary>
        private string __pbn__CustomEmploymentArea;
        /// <summary>
        /// The getter turns an unset value into an empty string, so readers never see null, while
        /// the ShouldSerialize method still keeps an unset field off the wire.
        /// </summary>
        [ProtoMember(4, Name = @"customEmploymentArea")]
        [DefaultValue("")]
        public string CustomEmploymentArea { get { return __pbn__CustomEmploymentArea ?? ""; } set { __pbn__CustomEmploymentArea = value; } }
        /// <summary>
        /// Example: after CustomEmploymentArea = "" this returns true and the empty string is
        /// written; after ResetCustomEmploymentArea() it returns false and field 4 is omitted.
        /// </summary>
        public bool ShouldSerializeCustomEmploymentArea() => __pbn__CustomEmploymentArea != null;
        public void ResetCustomEmploymentArea() => __pbn__CustomEmploymentArea = null;

        [ProtoMember(5, Name = @"financialExperience", IsRequired = true)]
        public bool FinancialExperience { get; set; }

        /// <summary>
        /// Uses the same nullable-backing pattern as CustomEmploymentArea, which the optional
        /// strings at fields 10, 12, 13, 15 and 16 also follow.
        /// </summary>
        private string __pbn__FinancialExperienceType;
        [ProtoMember(6, Name = @"financialExperienceType")]
        [DefaultValue("")]
        public string FinancialExperienceType { get { return __pbn__FinancialExperienceType ?? ""; } set { __pbn__FinancialExperienceType = value; } }
        public bool ShouldSerializeFinancialExperienceType() => __pbn__FinancialExperienceType != null;
        public void ResetFinancialExperienceType() => __pbn__FinancialExperienceType = null;

        [ProtoMember(7, Name = @"totalEstimateNetWorth", IsRequired = true)]
        public string TotalEstimateNetWorth { get; set; }

        [ProtoMember(8, Name = @"annualIncome", IsRequired = true)]
        public string AnnualIncome { get; set; }

        [ProtoMember(9, Name = @"usCitizenForTaxPurpose", IsRequired = true)]
        public bool UsCitizenForTaxPurpose { get; set; }

        /// <summary>
        /// UsTaxCode is optional although UsCitizenForTaxPurpose is required, and no check here
        /// ties one to the other, so any such rule must be kept by the code that fills the message.
        /// </summary>
        private string __pbn__UsTaxCode;
        [ProtoMember(10, Name = @"usTaxCode")]
        [DefaultValue("")]
        public string UsTaxCode { get { return __pbn__UsTaxCode ?? ""; } set { __pbn__UsTaxCode = value; } }
        public bool ShouldSerializeUsTaxCode() => __pbn__UsTaxCode != null;
        public void ResetUsTaxCode() => __pbn__UsTaxCode = null;

        [ProtoMember(11, Name = @"fxTradingExperience", IsRequired = true)]
        public bool FxTradingExperience { get; set; }

        private string __pbn__FxYearsTraded;
        [ProtoMember(12, Name = @"fxYearsTraded")]
        [DefaultValue("")]
        public string FxYearsTraded { get { return __pbn__FxYearsTraded ?? ""; } set { __pbn__FxYearsTraded = value; } }
        public bool ShouldSerializeFxYearsTraded() => __pbn__FxYearsTraded != null;
        public void ResetFxYearsTraded() => __pbn__FxYearsTraded = null;

        private string __pbn__FxTimesTraded;
        [ProtoMember(13, Name = @"fxTimesTraded")]
        [DefaultValue("")]
        public string FxTimesTraded { get { return __pbn__FxTimesTraded ?? ""; } set { __pbn__FxTimesTraded = value; } }
        public bool ShouldSerializeFxTimesTraded() => __pbn__FxTimesTraded != null;
        public void ResetFxTimesTraded() => __pbn__FxTimesTraded = null;

        [ProtoMember(14, Name = @"otherTradingExperience", IsRequired = true)]
        public bool OtherTradingExperience { get; set; }

        private string __pbn__OtherYearsTraded;
        [ProtoMember(15, Name = @"otherYearsTraded")]
        [DefaultValue("")]
        public string OtherYearsTraded { get { return __pbn__OtherYearsTraded ?? ""; } set { __pbn__OtherYearsTraded = value; } }
        public bool ShouldSerializeOtherYearsTraded() => __pbn__OtherYearsTraded != null;
        public void ResetOtherYearsTraded() => __pbn__OtherYearsTraded = null;

        private string __pbn__OtherTimesTraded;
        [ProtoMember(16, Name = @"otherTimesTraded")]
        [DefaultValue("")]
        public string OtherTimesTraded { get { return __pbn__OtherTimesTraded ?? ""; } set { __pbn__OtherTimesTraded = value; } }
        public bool ShouldSerializeOtherTimesTraded() => __pbn__OtherTimesTraded != null;
        public void ResetOtherTimesTraded() => __pbn__OtherTimesTraded = null;

        /// <summary>
        /// An optional bool uses a nullable backing field, so an assigned false and a never-set
        /// value stay distinguishable even though the getter returns false for both.
        /// </summary>
        private bool? __pbn__RiskWarningAcknowledged;
        [ProtoMember(17, Name = @"riskWarningAcknowledged")]
        public bool RiskWarningAcknowledged { get { return __pbn__RiskWarningAcknowledged ?? default(bool); } set { __pbn__RiskWarningAcknowledged = value; } }
        /// <summary>
        /// Returns true once any value, including false, has been assigned, and protobuf-net
        /// consults it to decide whether field 17 is written.
        /// </summary>
        public bool ShouldSerializeRiskWarningAcknowledged() => __pbn__RiskWarningAcknowledged != null;
        public void ResetRiskWarningAcknowledged() => __pbn__RiskWarningAcknowledged = null;

        /// <summary>
        /// Language and Nationality are required free-form strings, and this class enforces no
        /// format on them.
        /// </summary>
        [ProtoMember(18, Name = @"language", IsRequired = true)]
        public string Language { get; set; }

        [ProtoMember(19, Name = @"nationality", IsRequired = true)]
        public string Nationality { get; set; }

        /// <summary>
        /// Explicit interface implementation, reachable only through an ILoggableProtoObject
        /// reference, that lists the fields alphabetically to match the DebuggerDisplay string.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            // Optional members pass their ShouldSerialize result as the middle argument, so unset
            // values reach the builder flagged as absent rather than as the getter's empty-string
            // or false placeholder.
            builder.Property(AnnualIncome, nameof(AnnualIncome))
                .Property(CustomEmploymentArea, ShouldSerializeCustomEmploymentArea(), nameof(CustomEmploymentArea))
                .Property(Employment, nameof(Employment))
                .Property(EmploymentArea, nameof(EmploymentArea))
                .Property(FinancialExperience, nameof(FinancialExperience))
                .Property(FinancialExperienceType, ShouldSerializeFinancialExperienceType(), nameof(FinancialExperienceType))
                .Property(FxTimesTraded, ShouldSerializeFxTimesTraded(), nameof(FxTimesTraded))
                .Property(FxTradingExperience, nameof(FxTradingExperience))
                .Property(FxYearsTraded, ShouldSerializeFxYearsTraded(), nameof(FxYearsTraded))
                .Property(IncomeSource, nameof(IncomeSource))
                .Property(Language, nameof(Language))
                .Property(Nationality, nameof(Nationality))
                .Property(OtherTimesTraded, ShouldSerializeOtherTimesTraded(), nameof(OtherTimesTraded))
                .Property(OtherTradingExperience, nameof(OtherTradingExperience))
                .Property(OtherYearsTraded, ShouldSerializeOtherYearsTraded(), nameof(OtherYearsTraded))
                .Property(RiskWarningAcknowledged, ShouldSerializeRiskWarningAcknowledged(), nameof(RiskWarningAcknowledged))
                .Property(TotalEstimateNetWorth, nameof(TotalEstimateNetWorth))
                .Property(UsCitizenForTaxPurpose, nameof(UsCitizenForTaxPurpose))
                .Property(UsTaxCode, ShouldSerializeUsTaxCode(), nameof(UsTaxCode));
        }
    }
}
