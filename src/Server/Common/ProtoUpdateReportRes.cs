/*
 * Defines the protobuf-net response to a report update, which carries only its payload type tag.
 * The tag reads PROTO_UPDATE_REPORT_RES until assigned and is left off the wire while unset,
 * because ShouldSerializePayloadType checks the nullable backing field.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    ///     Ответ на обновление отчета
    /// </summary>
    [ProtoContract]
    public class ProtoUpdateReportRes : IExtensible, IHasPayloadType
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_REPORT_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UPDATE_REPORT_RES;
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
            // Holds fields this contract does not declare, so they survive when the message is
            // read and written again. createIfMissing decides whether an empty store is made.
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private IExtension __pbn__extensionData;

        #endregion

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
