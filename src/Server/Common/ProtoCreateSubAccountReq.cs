/*
 * Request message carrying a trader id, a deposit amount, a strategy-provider name and an optional
 * NewWay flag, serialized with protobuf-net. Fields 2 to 4 are required, so they are written even
 * when zero or empty. The payload type and the flag use nullable backing fields, so an unset value
 * can be told apart from a default one. The class exposes its payload type as a uint through
 * IHasPayloadType and writes its fields to a log builder through a public Log method.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCreateSubAccountReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields read from the wire that this class does not declare; GetExtensionObject
        /// creates it on first use when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CREATE_SUB_ACCOUNT_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // When unset, the getter yields this message's own payload type, so code reading
            // PayloadType sees the right value even though ShouldSerializePayloadType returns
            // false and nothing is written.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CREATE_SUB_ACCOUNT_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"deposit")]
        public ulong Deposit { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"strategyProviderName")]
        public string StrategyProviderName { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"newWay")]
        public bool NewWay
        {
            get => __pbn__NewWay ?? default;
            set => __pbn__NewWay = value;
        }
        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
        public void ResetNewWay() => __pbn__NewWay = null;
        private bool? __pbn__NewWay;

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(TraderId, nameof(TraderId))
                .Property(Deposit, nameof(Deposit))
                .Property(StrategyProviderName, nameof(StrategyProviderName))
                .Property(NewWay, ShouldSerializeNewWay(), nameof(NewWay));
        }
    }
}
