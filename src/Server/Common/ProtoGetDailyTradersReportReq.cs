/*
 * Request for a daily traders report, with a required day timestamp, an optional array of group
 * ids and an optional totals asset id, serialized with protobuf-net and logged through
 * ILoggableProtoObject. The asset id keeps a nullable backing field, so an unset id can be told
 * apart from an explicit 0.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::System.Diagnostics.DebuggerDisplay("GroupId:{GroupId};PayloadType:{PayloadType};ReportDayTimestamp:{ReportDayTimestamp};TotalsAssetId:{TotalsAssetId}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetDailyTradersReportReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_DAILY_TRADERS_REPORT_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_DAILY_TRADERS_REPORT_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reportDayTimestamp")]
        public long ReportDayTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"groupId")]
        public long[] GroupId { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalsAssetId")]
        public long TotalsAssetId
        {
            get => __pbn__TotalsAssetId ?? default;
            set => __pbn__TotalsAssetId = value;
        }
        public bool ShouldSerializeTotalsAssetId() => __pbn__TotalsAssetId != null;
        public void ResetTotalsAssetId() => __pbn__TotalsAssetId = null;
        private long? __pbn__TotalsAssetId;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Only TotalsAssetId carries a presence flag; the list and the required timestamp are
            // passed without one.
            builder
                .ListProperty(GroupId, nameof(GroupId), ListPropertyOptions.None)
                .TimestampProperty(ReportDayTimestamp, nameof(ReportDayTimestamp))
                .Property(TotalsAssetId, ShouldSerializeTotalsAssetId(), nameof(TotalsAssetId));
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
