/*
 * Request for account equity whose only body field is an optional TraderId. TraderId and
 * PayloadType each sit in a nullable backing field, and protobuf-net calls their ShouldSerialize
 * methods to decide whether to write them. When nothing was set, the getters return 0 or
 * PROTO_GET_ACCOUNT_EQUITY_REQ. Log and the uint payload type are explicit interface members.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetAccountEquityReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_ACCOUNT_EQUITY_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_ACCOUNT_EQUITY_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// An unset TraderId is left off the wire entirely. Setting it to 0 still writes it,
        /// because ShouldSerializeTraderId checks for null, not zero.
        /// </summary>
        private long? __pbn__TraderId;
        [global::ProtoBuf.ProtoMember(2, Name = "traderId")]
        public long TraderId
        {
            get => __pbn__TraderId ?? default;
            set => __pbn__TraderId = value;
        }

        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The set flag travels with the value because TraderId reads 0 whether it is unset or
            // set to 0.
            builder
                .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId))
                ;
        }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
