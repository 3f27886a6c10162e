/*
 * Holds a client questionnaire as a protobuf message with twenty tagged fields. Eleven of them are
 * required and always written. The other nine are optional and track presence. Each optional
 * member keeps a nullable private backing field: the public getter turns null into "" or false,
 * while ShouldSerializeX reports whether a value was ever assigned. protobuf-net calls
 * ShouldSerializeX to decide whether to write the field, and ResetX returns the member to the
 * unset state. The log method passes the same presence flags, so logging and serialisation agree
 * on which optional fields exist.
 */
using System.Diagnostics;
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable EmptyNamespace
// ReSharper disable RedundantNameQualifier
// ReSharper disable UnusedMember.Global

namespace Core.Protobuf.CId.Messages
{
    [DebuggerDisplay("AnnualIncome:{" + nameof(AnnualIncome) + "};AnticipatedDeposit:{" + nameof(AnticipatedDeposit) + "};CustomEmploymentArea:{" + nameof(CustomEmploymentArea) + "};Employment:{" + nameof(Employment) + "};EmploymentArea:{" + nameof(EmploymentArea) + "};FinancialExperience:{" + nameof(FinancialExperience) + "};FinancialExperienceType:{" + nameof(FinancialExperienceType) + "};FxTimesTraded:{" + nameof(FxTimesTraded) + "};FxTradingExperience:{" + nameof(FxTradingExperience) + "};FxYearsTraded:{" + nameof(FxYearsTraded) + "};IncomeSource:{" + nameof(IncomeSource) + "};Language:{" + nameof(Language) + "};Nationality:{" + nameof(Nationality) + "};OtherTimesTraded:{" + nameof(OtherTimesTraded) + "};OtherTradingExperience:{" + nameof(OtherTradingExperience) + "};OtherYearsTraded:{" + nameof(OtherYearsTraded) + "};RiskWarningAcknowledged:{" + nameof(RiskWarningAcknowledged) + "};TotalEstimateNetWorth:{" + nameof(TotalEstimateNetWorth) + "};UsCitizenForTaxPurpose:{" + nameof(UsCitizenForTaxPurpose) + "};UsTaxCode:{" + nameof(UsTaxCode) + "}")]
    [ProtoContract]
    public class ProtoCHQuestionnaire : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps unknown wire fields so that reading and rewriting a message from a newer schema
        /// does not lose them.
        /// </summary>
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// Required string members have no presence tracking. A null here stays null and is not
        /// replaced by "" the way the optional members' getters replace it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name="employment", IsRequired=true)]
        public string Employment { get; set; }
        
        [global::ProtoBuf.ProtoMember(2, Name="employmentArea", IsRequired=true)]
        public string EmploymentArea { get; set; }
        
        [global::ProtoBuf.ProtoMember(3, Name="incomeSource", IsRequired = true)]
        public string IncomeSource { get; set; }
        
        /// <summary>
        /// A null value means "never set". The field must stay null until assigned so that
        /// ShouldSerializeCustomEmploymentArea returns false and tag 4 is left off the wire.
        /// </summary>
        private string __pbn__CustomEmploymentArea;
        
        [global::ProtoBuf.ProtoMember(4, Name="customEmploymentArea", IsRequired = false), DefaultValue("")]
        public string CustomEmploymentArea
        {
            // Callers always get a string back: an unset field reads as "", matching the
            // DefaultValue attribute, while the backing field stays null.
            get => __pbn__CustomEmploymentArea ?? "";
            set => __pbn__CustomEmploymentArea = value;
        }

        /// <summary>
        /// Presence depends on the backing field, not on the text. Assigning "" counts as set and
        /// is written as an empty string, while never assigning it writes nothing, though both read
        /// back as "".
        /// </summary>
        public bool ShouldSerializeCustomEmploymentArea() => __pbn__CustomEmploymentArea != null;

        /// <summary>
        /// Clears presence so the field is skipped on the next serialisation. After a reset,
        /// ShouldSerializeCustomEmploymentArea returns false and the getter reads "".
        /// </summary>
        public void ResetCustomEmploymentArea() => __pbn__CustomEmploymentArea = null;
        
        [global::ProtoBuf.ProtoMember(5, Name="financialExperience", IsRequired=true)]
        public bool FinancialExperience { get; set; }
        
        /// <summary>
        /// Same presence pattern as CustomEmploymentArea, for tag 6.
        /// </summary>
        private string __pbn__FinancialExperienceType;
        
        [global::ProtoBuf.ProtoMember(6, Name="financialExperienceType", IsRequired = false), DefaultValue("")]
        public string FinancialExperienceType
        {
            get => __pbn__FinancialExperienceType ?? "";
            set => __pbn__FinancialExperienceType = value;
        }

        public bool ShouldSerializeFinancialExperienceType() => __pbn__FinancialExperienceType != null;

        public void ResetFinancialExperienceType() => __pbn__FinancialExperienceType = null;
        
        [global::ProtoBuf.ProtoMember(7, Name="totalEstimateNetWorth", IsRequired=true)]
        public string TotalEstimateNetWorth { get; set; }
        
        [global::ProtoBuf.ProtoMember(8, Name="annualIncome", IsRequired=true)]
        public string AnnualIncome { get; set; }
        
        [global::ProtoBuf.ProtoMember(9, Name="usCitizenForTaxPurpose", IsRequired=true)]
        public bool UsCitizenForTaxPurpose { get; set; }
        
        /// <summary>
        /// Example of the presence rule for UsTaxCode: after UsTaxCode = "123",
        /// ShouldSerializeUsTaxCode() is true and tag 10 is written. After ResetUsTaxCode(), it is
        /// false and the getter returns "".
        /// </summary>
        private string __pbn__UsTaxCode;
        
        [global::ProtoBuf.ProtoMember(10, Name="usTaxCode", IsRequired = false), DefaultValue("")]
        public string UsTaxCode
        {
            get => __pbn__UsTaxCode ?? "";
            set => __pbn__UsTaxCode = value;
        }

        public bool ShouldSerializeUsTaxCode() => __pbn__UsTaxCode != null;

        public void ResetUsTaxCode() => __pbn__UsTaxCode = null;
        
        [global::ProtoBuf.ProtoMember(11, Name="fxTradingExperience", IsRequired=true)]
        public bool FxTradingExperience { get; set; }
        
        /// <summary>
        /// FxYearsTraded and FxTimesTraded (tags 12 and 13) are strings, not numbers, and use the
        /// same nullable-backing presence pattern.
        /// </summary>
        private string __pbn__FxYearsTraded;
        
        [global::ProtoBuf.ProtoMember(12, Name="fxYearsTraded", IsRequired = false), DefaultValue("")]
        public string FxYearsTraded
        {
            get => __pbn__FxYearsTraded ?? "";
            set => __pbn__FxYearsTraded = value;
        }

        public bool ShouldSerializeFxYearsTraded() => __pbn__FxYearsTraded != null;

        public void ResetFxYearsTraded() => __pbn__FxYearsTraded = null;
        
        private string __pbn__FxTimesTraded;
        
        [global::ProtoBuf.ProtoMember(13, Name="fxTimesTraded", IsRequired = false), DefaultValue("")]
        public string FxTimesTraded
        {
            get => __pbn__FxTimesTraded ?? "";
            set => __pbn__FxTimesTraded = value;
        }

        public bool ShouldSerializeFxTimesTraded() => __pbn__FxTimesTraded != null;

        public void ResetFxTimesTraded() => __pbn__FxTimesTraded = null;
        
        [global::ProtoBuf.ProtoMember(14, Name="otherTradingExperience", IsRequired=true)]
        public bool OtherTradingExperience { get; set; }
        
        private string __pbn__OtherYearsTraded;
        
        [global::ProtoBuf.ProtoMember(15, Name="otherYearsTraded", IsRequired = false), DefaultValue("")]
        public string OtherYearsTraded
        {
            get => __pbn__OtherYearsTraded ?? "";
            set => __pbn__OtherYearsTraded = value;
        }

        public bool ShouldSerializeOtherYearsTraded() => __pbn__OtherYearsTraded != null;

        public void ResetOtherYearsTraded() => __pbn__OtherYearsTraded = null;
        
        private string __pbn__OtherTimesTraded;
        
        [global::ProtoBuf.ProtoMember(16, Name="otherTimesTraded", IsRequired = false), DefaultValue("")]
        public string OtherTimesTraded
        {
            get => __pbn__OtherTimesTraded ?? "";
            set => __pbn__OtherTimesTraded = value;
        }

        public bool ShouldSerializeOtherTimesTraded() => __pbn__OtherTimesTraded != null;

        public void ResetOtherTimesTraded() => __pbn__OtherTimesTraded = null;
        
        /// <summary>
        /// A nullable bool lets an explicit false be told apart from never answered. The getter
        /// reports both as false, but only the explicit false makes
        /// ShouldSerializeRiskWarningAcknowledged true. Unlike the string members, it has no
        /// DefaultValue attribute.
        /// </summary>
        private bool? __pbn__RiskWarningAcknowledged;
        
        [global::ProtoBuf.ProtoMember(17, Name="riskWarningAcknowledged", IsRequired = false)]
        public bool RiskWarningAcknowledged
        {
            get => __pbn__RiskWarningAcknowledged ?? default;
            set => __pbn__RiskWarningAcknowledged = value;
        }

        public bool ShouldSerializeRiskWarningAcknowledged() => __pbn__RiskWarningAcknowledged != null;

        public void ResetRiskWarningAcknowledged() => __pbn__RiskWarningAcknowledged = null;
        
        /// <summary>
        /// Language and Nationality are required, so they are written on every serialisation, even
        /// when null or empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, Name="language", IsRequired=true)]
        public string Language { get; set; }
        
        [global::ProtoBuf.ProtoMember(19, Name="nationality", IsRequired=true)]
        public string Nationality { get; set; }
        
        /// <summary>
        /// AnticipatedDeposit has the highest tag, 20, and follows the same presence pattern as the
        /// other optional strings.
        /// </summary>
        private string __pbn__AnticipatedDeposit;
        
        [global::ProtoBuf.ProtoMember(20, Name="anticipatedDeposit", IsRequired = false), DefaultValue("")]
        public string AnticipatedDeposit
        {
            get => __pbn__AnticipatedDeposit ?? "";
            set => __pbn__AnticipatedDeposit = value;
        }
        
        public bool ShouldSerializeAnticipatedDeposit() => __pbn__AnticipatedDeposit != null;

        public void ResetAnticipatedDeposit() => __pbn__AnticipatedDeposit = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Calls are alphabetical. Each optional member passes its ShouldSerialize result as
            // the middle argument, so the builder receives both the defaulted value and whether it
            // was actually set. A new optional field needs both the value and its presence flag
            // here.
            builder
                .Property(AnnualIncome, nameof(AnnualIncome))
                .Property(AnticipatedDeposit, ShouldSerializeAnticipatedDeposit(), nameof(AnticipatedDeposit))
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
