/*
 * Defines the protobuf-net response to report generation, which carries no data beyond its payload
 * type tag. An unassigned tag reads as PROTO_GENERATE_REPORT_RES but is not serialized, because
 * ShouldSerializePayloadType checks the nullable backing field.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    ///     Ответ на генерацию отчета
    /// </summary>
    [ProtoContract]
    public class ProtoGenerateReportRes : IExtensible, IHasPayloadType
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GENERATE_REPORT_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GENERATE_REPORT_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;

        #region IExtensible

        /// <summary>
        ///     Nessesary parameter for working with protobuf
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Keeps fields this contract does not declare, so they survive a read and a later
            // write. The store is created only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private IExtension __pbn__extensionData;

        #endregion

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
