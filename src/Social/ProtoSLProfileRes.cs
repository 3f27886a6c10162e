/*
 * Defines the protobuf-net contract for a profile lookup response holding one required
 * ProtoSLProfile and an optional payload type. Log passes the nested profile to the builder as a
 * single property.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

namespace Core.Protobuf.Social
{
    [DebuggerDisplay("PayloadType:{PayloadType};Profile:{Profile}")]
    [ProtoContract]
    public class ProtoSLProfileRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension extensionObject;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_PROFILE_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            // Falls back to PROTO_SL_PROFILE_RES when unset, matching the DefaultValue attribute
            // above.
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_PROFILE_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "profile", IsRequired = true)]
        public ProtoSLProfile Profile { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property<ProtoSLProfile>(Profile, "Profile");
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
