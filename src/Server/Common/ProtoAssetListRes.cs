/*
 * Protobuf-net reply listing ProtoAsset entries in field 2, with a payload type in field 1 that
 * falls back to PROTO_ASSET_LIST_RES. Log writes the asset list to the given builder.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoAssetListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// ShouldSerializePayloadType tests this field, not the property value. So a fresh message
        /// omits field 1 even though PayloadType reads PROTO_ASSET_LIST_RES.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ASSET_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ASSET_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;


        /// <summary>
        /// Read-only reference: callers fill it with Add, and decoding appends to it.
        /// </summary>
        [ProtoMember(2, Name = @"asset")]
        public List<ProtoAsset> Asset { get; } = new List<ProtoAsset>();

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(Asset, nameof(Asset));
    }
}
