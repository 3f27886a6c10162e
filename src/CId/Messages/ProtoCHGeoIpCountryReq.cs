/*
 * Defines the geo-IP country request, whose only field is the payload type CH_GEO_IP_COUNTRY_REQ,
 * so an empty instance is a complete request. ShouldSerializePayloadType stays false until the
 * type is assigned, so a fresh instance writes no fields apart from any extension data.
 */
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public partial class ProtoCHGeoIpCountryReq : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_GEO_IP_COUNTRY_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_GEO_IP_COUNTRY_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The numeric payload id for IHasPayloadType. Unlike most messages here, this class does
        /// not implement ILoggableProtoObject.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
