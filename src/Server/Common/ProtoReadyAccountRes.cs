/*
 * Response holding its payload type and a required trader in field 2. The payload type reads as
 * this response's constant until set, and is only serialized once set. Log writes only the trader
 * to the builder.
 */
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoReadyAccountRes : IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_READY_ACCOUNT_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_READY_ACCOUNT_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// IsRequired makes protobuf-net write the member even when it holds its default. The shown
        /// code does no null check before serializing.
        /// </summary>
        [ProtoMember(2, Name = "trader", IsRequired = true)]
        public ProtoTrader Trader { get; set; }

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            // Only Trader is logged. The payload type is available separately through
            // IHasPayloadType.
            protoLogger.Property(Trader, nameof(Trader));
        }
    }
}
