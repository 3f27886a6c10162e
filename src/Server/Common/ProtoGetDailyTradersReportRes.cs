/*
 * Defines the protobuf-net contract for one response carrying daily traders report rows, with an
 * optional timestamp, a finality flag and a totals row. The optional scalars store presence in
 * nullable backing fields, so protobuf-net writes each one only when it has been assigned, and
 * logging receives the same presence flags. The rows form a repeated field whose list is created
 * with the object and filled in place during reading. When a caller needs to tell a value of 0 or
 * false from one that was never sent, it has to check the ShouldSerialize methods.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("DailyTradersReportTotals:{DailyTradersReportTotals};IsFinal:{IsFinal};PayloadType:{PayloadType};ReportData:{ReportData};ReportTimestamp:{ReportTimestamp}")]
    public class ProtoGetDailyTradersReportRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_GET_DAILY_TRADERS_REPORT_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_DAILY_TRADERS_REPORT_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"reportTimestamp", IsRequired = false)]
        public long ReportTimestamp
        {
            // An unset timestamp reads as 0, but ShouldSerializeReportTimestamp stays false, so 0
            // is never put on the wire unless it was assigned explicitly.
            get => __pbn__ReportTimestamp.GetValueOrDefault();
            set => __pbn__ReportTimestamp = value;
        }
        public bool ShouldSerializeReportTimestamp() => __pbn__ReportTimestamp != null;
        public void ResetReportTimestamp() => __pbn__ReportTimestamp = null;
        private long? __pbn__ReportTimestamp;

        [ProtoMember(3, Name = @"reportData", IsRequired = false)]
        public List<ProtoDailyTradersReportData> ReportData { get; } = new List<ProtoDailyTradersReportData>();

        [ProtoMember(4, Name = @"isFinal", IsRequired = false)]
        public bool IsFinal
        {
            // Reads false both when unsent and when sent as false; only ShouldSerializeIsFinal
            // distinguishes the two.
            get => __pbn__IsFinal.GetValueOrDefault();
            set => __pbn__IsFinal = value;
        }
        public bool ShouldSerializeIsFinal() => __pbn__IsFinal != null;
        public void ResetIsFinal() => __pbn__IsFinal = null;
        private bool? __pbn__IsFinal;

        [ProtoMember(5, Name = @"dailyTradersReportTotals", IsRequired = false)]
        public ProtoDailyTradersReportData DailyTradersReportTotals { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(DailyTradersReportTotals, nameof(DailyTradersReportTotals))
                .Property(IsFinal, ShouldSerializeIsFinal(), nameof(IsFinal))
                .ListProperty(ReportData, nameof(ReportData), ListPropertyOptions.None)
                .TimestampProperty(ReportTimestamp, ShouldSerializeReportTimestamp(), nameof(ReportTimestamp));
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
