/*
 * Defines the protobuf-net contract for the result of a light profile search. It holds an optional
 * payload type and a repeated list of light profiles, which Log hands to the builder as one list
 * property.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

namespace Core.Protobuf.Social
{
    [DebuggerDisplay("PayloadType:{PayloadType};Profile:{Profile}")]
    [ProtoContract]
    public class ProtoSLLightProfileSearchRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Created once per instance and exposed without a setter, so Profile is never null.
        /// protobuf-net fills a repeated field by adding to the existing list, and callers fill it
        /// the same way.
        /// </summary>
        private readonly List<ProtoSLLightProfile> _Profile = new List<ProtoSLLightProfile>();

        private IExtension extensionObject;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_LIGHT_PROFILE_SEARCH_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_LIGHT_PROFILE_SEARCH_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "profile")]
        public List<ProtoSLLightProfile> Profile => _Profile;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.ListProperty<ProtoSLLightProfile>(Profile, "Profile", ListPropertyOptions.None);
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
