/*
 * Protobuf-net response that returns ProtoOrderActionIP entries in repeated field 2, with
 * PayloadType falling back to PROTO_GET_ORDER_ACTION_IP_RES. Log passes the whole list with
 * ListPropertyOptions.LogAll.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoGetOrderActionIPRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GET_ORDER_ACTION_IP_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_ORDER_ACTION_IP_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;


        /// <summary>
        /// The list is getter-only and created with the instance, so callers add to it instead of
        /// assigning a new one. Deserialization appends to it, and an empty list writes no field 2
        /// data.
        /// </summary>
        [ProtoMember(2, Name = @"actionIP")]
        public List<ProtoOrderActionIP> ActionIP { get; } = new List<ProtoOrderActionIP>();

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger) =>
            protoLogger.ListProperty(ActionIP, "ActionIP", ListPropertyOptions.LogAll);
    }
}
