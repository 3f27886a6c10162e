/*
 * Defines the protobuf-net response that holds the list of reports as repeated ProtoReport entries
 * after the payload type tag. The list is created with the object and has no setter, so callers
 * add to it and deserialization appends to it. Log passes the whole list to the builder with
 * LogAll.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    ///     Список отчетов
    /// </summary>
    [ProtoContract]
    public class ProtoReportListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_REPORT_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_REPORT_LIST_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// An empty list writes no field 2, so a reader cannot tell an empty list from one that was
        /// never sent; both come back as an empty list.
        /// </summary>
        [ProtoMember(2, Name = "reports")]
        public List<ProtoReport> Reports { get; } = new List<ProtoReport>();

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

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.ListProperty(Reports, nameof(Reports), ListPropertyOptions.LogAll);
        }
    }
}
