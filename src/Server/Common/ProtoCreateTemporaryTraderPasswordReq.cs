/*
 * Request message for protobuf-net that carries one trader id, tagged with a payload type that
 * reads as the temporary-password request constant until something else is assigned. Unknown wire
 * fields are kept in the extension object so a decode and re-encode keeps them. The log hook
 * records TraderId only.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
    public class ProtoCreateTemporaryTraderPasswordReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CREATE_TEMPORARY_TRADER_PASSWORD_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CREATE_TEMPORARY_TRADER_PASSWORD_REQ;
            set => __pbn__PayloadType = value;
        }

        /// <summary>
        /// protobuf-net finds this method by its name. Field 1 is written only after PayloadType
        /// has been assigned; a fresh instance leaves it out of the output but still reports the
        /// default.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(TraderId, nameof(TraderId));

        /// <summary>
        /// The checked cast throws OverflowException for an enum value outside the uint range
        /// instead of wrapping it.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
