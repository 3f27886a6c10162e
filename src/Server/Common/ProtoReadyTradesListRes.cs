/*
 * Response listing positions in field 2 and pending orders in field 3, with its payload type in
 * field 1. Both lists are get-only and start empty, and protobuf-net adds each incoming item to
 * them. Log writes both lists to the builder with ListPropertyOptions.LogAll.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoReadyTradesListRes : IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_READY_TRADES_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_READY_TRADES_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Never null. A message with no tag 2 entries leaves it as an empty list, and repeated tag
        /// 2 values are added in the order received.
        /// </summary>
        [ProtoMember(2, Name = "position")]
        public List<ProtoPosition> Position { get; } = new List<ProtoPosition>();

        [ProtoMember(3, Name = "pendingOrder")]
        public List<ProtoOrder> PendingOrder { get; } = new List<ProtoOrder>();

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            // Both lists use LogAll, unlike the None option used for lists in the other responses
            // here. The builder decides what each option means.
            protoLogger.ListProperty(Position, nameof(Position), global::Core.Protobuf.Common.ListPropertyOptions.LogAll)
                .ListProperty(PendingOrder, nameof(PendingOrder), global::Core.Protobuf.Common.ListPropertyOptions.LogAll);
        }
    }
}
