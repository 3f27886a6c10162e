/*
 * Declares a protobuf-net news message. Six fields are required: time, country, news type,
 * currency, name and volatility. Three text fields, an id, three numeric results and an all-day
 * flag are optional. Every optional field keeps a nullable or null-able backing field with
 * ShouldSerialize and Reset methods, so presence is tracked apart from the value the getter
 * returns. Log passes these presence flags to the builder and formats Timestamp as a time.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("ActualResult:{ActualResult};ConsensusResult:{ConsensusResult};Country:{Country};Currency:{Currency};Description:{Description};HtmlDescription:{HtmlDescription};IdNews:{IdNews};IsAllDay:{IsAllDay};Name:{Name};NewsType:{NewsType};PreviousResult:{PreviousResult};Timestamp:{Timestamp};Unit:{Unit};Volatility:{Volatility}")]
    public class ProtoCIDNews : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Sent under tag 1 on every message; Log formats it as a timestamp.
        /// </summary>
        [ProtoMember(1, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        [ProtoMember(2, Name = @"country", IsRequired = true)]
        public string Country { get; set; }

        /// <summary>
        /// A new instance starts as INTEREST_RATES, and that value is sent if the field is never
        /// assigned.
        /// </summary>
        [ProtoMember(3, Name = @"newsType", IsRequired = true)]
        public ProtoCIDNewsType NewsType { get; set; } = ProtoCIDNewsType.INTEREST_RATES;

        [ProtoMember(4, Name = @"currency", IsRequired = true)]
        public string Currency { get; set; }

        [ProtoMember(5, Name = @"name", IsRequired = true)]
        public string Name { get; set; }

        [ProtoMember(6, Name = @"volatility", IsRequired = true)]
        public int Volatility { get; set; }

        /// <summary>
        /// Null means absent; the getter returns "" instead, so an empty Description may be either
        /// absent or explicitly empty, and only ShouldSerializeDescription tells them apart.
        /// </summary>
        private string __pbn__Description;
        [DefaultValue("")]
        [ProtoMember(7, Name = @"description")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;

        /// <summary>
        /// Unit follows the same rule: it reads "" when absent.
        /// </summary>
        private string __pbn__Unit;
        [DefaultValue("")]
        [ProtoMember(8, Name = @"unit")]
        public string Unit
        {
            get => __pbn__Unit ?? "";
            set => __pbn__Unit = value;
        }
        public bool ShouldSerializeUnit() => __pbn__Unit != null;
        public void ResetUnit() => __pbn__Unit = null;

        /// <summary>
        /// The three result fields are nullable doubles, so a result reported as 0.0 differs from
        /// one not reported. For example, if ActualResult is never set it reads 0.0 and
        /// ShouldSerializeActualResult is false; after ActualResult = 0, the value is still 0.0 but
        /// the flag is true and tag 9 is written.
        /// </summary>
        private double? __pbn__ActualResult;
        [ProtoMember(9, Name = @"actualResult")]
        public double ActualResult
        {
            get => __pbn__ActualResult ?? default(double);
            set => __pbn__ActualResult = value;
        }
        public bool ShouldSerializeActualResult() => __pbn__ActualResult != null;
        public void ResetActualResult() => __pbn__ActualResult = null;

        /// <summary>
        /// Follows the same presence rule as ActualResult, under tag 10.
        /// </summary>
        private double? __pbn__ConsensusResult;
        [ProtoMember(10, Name = @"consensusResult")]
        public double ConsensusResult
        {
            get => __pbn__ConsensusResult ?? default(double);
            set => __pbn__ConsensusResult = value;
        }
        public bool ShouldSerializeConsensusResult() => __pbn__ConsensusResult != null;
        public void ResetConsensusResult() => __pbn__ConsensusResult = null;

        /// <summary>
        /// Follows the same presence rule as ActualResult, under tag 11.
        /// </summary>
        private double? __pbn__PreviousResult;
        [ProtoMember(11, Name = @"previousResult")]
        public double PreviousResult
        {
            get => __pbn__PreviousResult ?? default(double);
            set => __pbn__PreviousResult = value;
        }
        public bool ShouldSerializePreviousResult() => __pbn__PreviousResult != null;
        public void ResetPreviousResult() => __pbn__PreviousResult = null;

        /// <summary>
        /// This field reads "" when absent, like Description.
        /// </summary>
        private string __pbn__HtmlDescription;
        [DefaultValue("")]
        [ProtoMember(12, Name = @"htmlDescription")]
        public string HtmlDescription
        {
            get => __pbn__HtmlDescription ?? "";
            set => __pbn__HtmlDescription = value;
        }
        public bool ShouldSerializeHtmlDescription() => __pbn__HtmlDescription != null;
        public void ResetHtmlDescription() => __pbn__HtmlDescription = null;

        /// <summary>
        /// This field reads "" when absent, like Description.
        /// </summary>
        private string __pbn__IdNews;
        [DefaultValue("")]
        [ProtoMember(13, Name = @"idNews")]
        public string IdNews
        {
            get => __pbn__IdNews ?? "";
            set => __pbn__IdNews = value;
        }
        public bool ShouldSerializeIdNews() => __pbn__IdNews != null;
        public void ResetIdNews() => __pbn__IdNews = null;

        /// <summary>
        /// The getter returns false when the flag is absent, so an explicit false shows up only
        /// through ShouldSerializeIsAllDay.
        /// </summary>
        private bool? __pbn__IsAllDay;
        [ProtoMember(14, Name = @"isAllDay")]
        public bool IsAllDay
        {
            get => __pbn__IsAllDay ?? default(bool);
            set => __pbn__IsAllDay = value;
        }
        public bool ShouldSerializeIsAllDay() => __pbn__IsAllDay != null;
        public void ResetIsAllDay() => __pbn__IsAllDay = null;

        /// <summary>
        /// Each optional property is passed with its ShouldSerialize result, so the builder knows
        /// whether it was set; required ones are passed plainly.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(ActualResult, ShouldSerializeActualResult(), "ActualResult")
                .Property(ConsensusResult, ShouldSerializeConsensusResult(), "ConsensusResult")
                .Property(Country, "Country")
                .Property(Currency, "Currency")
                .Property(Description, ShouldSerializeDescription(), "Description")
                .Property(HtmlDescription, ShouldSerializeHtmlDescription(), "HtmlDescription")
                .Property(IdNews, ShouldSerializeIdNews(), "IdNews")
                .Property(IsAllDay, ShouldSerializeIsAllDay(), "IsAllDay")
                .Property(Name, "Name")
                .Property(NewsType, "NewsType")
                .Property(PreviousResult, ShouldSerializePreviousResult(), "PreviousResult")
                .TimestampProperty(Timestamp, "Timestamp")
                .Property(Unit, ShouldSerializeUnit(), "Unit")
                .Property(Volatility, "Volatility");
        }
    }
}
