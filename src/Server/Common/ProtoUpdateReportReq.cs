/*
 * Defines the protobuf-net request that updates a report by sending a whole ProtoReport as field 2
 * after the payload type tag. The tag defaults to PROTO_UPDATE_REPORT_REQ and is serialized only
 * once assigned. The debugger display and Log both show the report.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    ///     Запрос для обновления отчета
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Report:{Report}")]
    public class ProtoUpdateReportReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_REPORT_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UPDATE_REPORT_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;


        /// <summary>
        /// The report is serialized as a nested message, so its own fields are written inside field
        /// 2.
        /// </summary>
        [ProtoMember(2, Name = "report", IsRequired = true)]
        public ProtoReport Report { get; set; }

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
            // Hands the whole report object to the builder rather than its separate fields.
            builder.Property(Report, nameof(Report));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
