/*
 * Wraps one price stream definition in a protobuf-net message tagged as a price stream creation
 * request. Its only content field is the nested stream, and it is marked required. The payload
 * type falls back to this request's own tag unless another value is assigned. Assignment is
 * tracked by the nullable backing field, which ShouldSerializePayloadType and ResetPayloadType
 * read and clear.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoCreatePriceStreamReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_PRICE_STREAM_CREATE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PRICE_STREAM_CREATE_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"priceStream", IsRequired = true)]
        public ProtoPriceStream PriceStream { get; set; }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// The nested stream is passed to the builder as a whole, without a presence flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(PriceStream, "PriceStream");
        }
        private ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Unknown fields go into a store that is created lazily, and only when createIfMissing is
        /// true.
        /// </summary>
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::Core.Protobuf.Server.Common.ProtoCSPayloadType? __pbn__PayloadType;

    }
}
