/*
 * Defines a protobuf-net response that carries only its payload-type tag. The tag reads as
 * PROTO_SL_REJECT_SHARED_BOT_RES when unset and is written only if assigned, so a default instance
 * serializes no tag field.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    public class ProtoSLRejectSharedBotRes : IExtensible, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_REJECT_SHARED_BOT_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            // Null in the backing field means unset; the getter supplies the reject response type.
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_REJECT_SHARED_BOT_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The tag is cast to uint for IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        private IExtension __pbn__extensionData;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }
}
