/*
 * Defines a protobuf-net request holding a payload type in field 1 and an array of asset IDs in
 * field 2. PayloadType has a nullable backing field, so the class can tell an assigned value from
 * its fallback, and IHasPayloadType reads the same value as a uint. Log hands the ID array to the
 * log builder.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoAssetByIdReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_ASSET_BY_ID_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // With the backing field null, this returns PROTO_ASSET_BY_ID_REQ while
            // ShouldSerializePayloadType stays false, so a fresh message knows its type but omits
            // field 1 when written.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ASSET_BY_ID_REQ;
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

        [global::ProtoBuf.ProtoMember(2, Name = @"assetId")]
        public long[] AssetId { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.ListProperty(AssetId, nameof(AssetId));
        }
    }
}
