/*
 * Defines the country list request, whose only field is the payload type CID_GET_COUNTRY_LIST_REQ,
 * so an empty instance is a complete request. Until the type is assigned,
 * ShouldSerializePayloadType is false and a fresh instance writes no fields apart from extension
 * data.
 */
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public partial class ProtoCIDCountryListReq : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_COUNTRY_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_COUNTRY_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Gives code holding only IHasPayloadType the numeric id. Like the geo-IP request, this
        /// class has no Log method.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
