/*
 * Defines the protobuf-net contract for a profile subscribe request naming a single required user
 * id. It also has an optional payload type that reads as PROTO_SL_PROFILE_SUBSCRIBE_REQ until set.
 * Log records only the user id.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

namespace Core.Protobuf.Social
{
    [DebuggerDisplay("PayloadType:{PayloadType};UserId:{UserId}")]
    [ProtoContract]
    public class ProtoSLProfileSubscribeReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension extensionObject;

        /// <summary>
        /// Kept nullable so ShouldSerializePayloadType can tell an assigned value, even one equal
        /// to the default, from no value.
        /// </summary>
        private ProtoSocialPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_PROFILE_SUBSCRIBE_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_PROFILE_SUBSCRIBE_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "userId", IsRequired = true)]
        public long UserId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property<long>(UserId, "UserId");
        }

        /// <summary>
        /// Checked cast to uint for IHasPayloadType; an out-of-range enum value throws
        /// OverflowException.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
