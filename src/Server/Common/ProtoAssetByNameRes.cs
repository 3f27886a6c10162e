/*
 * Protobuf-net reply carrying ProtoAsset entries in field 2 and a payload type in field 1 that
 * defaults to PROTO_ASSET_BY_NAME_RES. Both the logger and the debugger view show the asset list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("Asset:{Asset};PayloadType:{PayloadType}")]
    public class ProtoAssetByNameRes : IExtensible, ILoggableProtoObject, IHasPayloadType, IProtoAssetCollectionResponse
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// This stays null until assigned. Assigning any value, even PROTO_ASSET_BY_NAME_RES, makes
        /// ShouldSerializePayloadType true, so field 1 is then written; ResetPayloadType drops it
        /// again.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ASSET_BY_NAME_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ASSET_BY_NAME_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.ListProperty(Asset, nameof(Asset));

        /// <summary>
        /// Exposes the enum to IHasPayloadType callers as its underlying uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        [ProtoMember(2, Name = "asset")]
        public List<ProtoAsset> Asset { get; } = new List<ProtoAsset>();
    }
}
