/*
 * Response message that returns only a trader id alongside its payload type, serialized with
 * protobuf-net, with any undeclared wire fields kept in the extension object.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCreateSubAccountRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CREATE_SUB_ACCOUNT_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CREATE_SUB_ACCOUNT_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        /// <summary>
        /// This is an explicit interface implementation, so callers must hold the object as
        /// ILoggableProtoObject to call Log, and it writes only TraderId, not the payload type.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(TraderId, nameof(TraderId));
        }

        /// <summary>
        /// The checked cast throws OverflowException when the enum value does not fit a uint, for
        /// example a negative value, instead of wrapping it to a large number.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
