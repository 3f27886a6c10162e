/*
 * Request message that declares just the payload type in tag 1, with no other data and no logging
 * hook.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoVolumeProfileListReq")]
    public partial class ProtoVolumeProfileListReq : global::ProtoBuf.IExtensible, IHasPayloadType {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Until assigned, the getter returns PROTO_VOLUME_PROFILE_LIST_REQ and
        /// ShouldSerializePayloadType is false, so a new request writes nothing for tag 1;
        /// ResetPayloadType brings that back after a set.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_VOLUME_PROFILE_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_VOLUME_PROFILE_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
