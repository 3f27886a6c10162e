/*
 * Protobuf-net reply listing ProtoPriceStream entries in field 2, with a payload type in field 1
 * that defaults to PROTO_PRICE_STREAM_LIST_RES. Log writes just the stream list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoPriceStreamListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Example: a new ProtoPriceStreamListRes reads PROTO_PRICE_STREAM_LIST_RES, yet
        /// ShouldSerializePayloadType is false. Once PayloadType is assigned, it turns true and
        /// field 1 is encoded.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_PRICE_STREAM_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PRICE_STREAM_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;


        /// <summary>
        /// Getter-only, so decoding adds to this list.
        /// </summary>
        [ProtoMember(2, Name = @"priceStream")]
        public List<ProtoPriceStream> PriceStream { get; } = new List<ProtoPriceStream>();

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(PriceStream, nameof(PriceStream));
    }
}
