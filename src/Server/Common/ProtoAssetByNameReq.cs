/*
 * Protobuf-net message with the names to look up as repeated strings in field 2 and a payload type
 * in field 1. Logging records only the name list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoAssetByNameReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means unset. The getter then yields PROTO_ASSET_BY_NAME_REQ, and
        /// ShouldSerializePayloadType returns false, so field 1 is left out of the encoding.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ASSET_BY_NAME_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ASSET_BY_NAME_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;


        /// <summary>
        /// The list is getter-only and created empty, so decoding appends into it rather than
        /// replacing it.
        /// </summary>
        [ProtoMember(2, Name = @"name")]
        public List<string> Name { get; } = new List<string>();

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(Name, nameof(Name));
    }
}
