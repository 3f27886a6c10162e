/*
 * Defines a protobuf-net request holding two asset IDs, FirstAssetId in field 2 and LastAssetId in
 * field 3, beside the payload type in field 1. The payload type defaults to
 * PROTO_SYMBOLS_FOR_CONVERSION_REQ when never assigned. Log records both asset IDs in that order.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetSymbolsForConversionReq : global::ProtoBuf.IExtensible, IHasPayloadType,
        ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SYMBOLS_FOR_CONVERSION_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOLS_FOR_CONVERSION_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return __pbn__PayloadType != null;
        }

        public void ResetPayloadType()
        {
            __pbn__PayloadType = (ProtoCSPayloadType?)null;
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Both IDs are required longs, so each is written even at 0, and a message built without
        /// assigning them sends two zeros.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"firstAssetId", IsRequired = true)]
        public long FirstAssetId { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"lastAssetId", IsRequired = true)]
        public long LastAssetId { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Log is public here, so it can be called on the class type as well as through
        /// ILoggableProtoObject.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(FirstAssetId, nameof(FirstAssetId))
                .Property(LastAssetId, nameof(LastAssetId));
        }
    }
}
