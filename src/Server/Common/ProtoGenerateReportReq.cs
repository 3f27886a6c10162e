/*
 * Defines the protobuf-net request that asks for a report to be generated by its identifier. Field
 * 1 is the payload type tag, kept in a nullable backing field, so it defaults to this message's
 * type but is not written until set. Field 2 carries the report id. Logging shows only the id, and
 * IHasPayloadType reports the tag as a uint.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    ///     Запрос для генерации отчета по идентификатору
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};ReportId:{ReportId}")]
    public class ProtoGenerateReportReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GENERATE_REPORT_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GENERATE_REPORT_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;


        /// <summary>
        /// IsRequired makes protobuf-net write the id even when it is 0, so field 2 always reaches
        /// the receiver.
        /// </summary>
        [ProtoMember(2, Name = "reportId", IsRequired = true)]
        public long ReportId { get; set; }

        #region IExtensible

        /// <summary>
        ///     Nessesary parameter for working with protobuf
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private IExtension __pbn__extensionData;

        #endregion

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(ReportId, nameof(ReportId));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
