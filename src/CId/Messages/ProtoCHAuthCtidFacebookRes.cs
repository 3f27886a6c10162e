/*
 * Defines the protobuf-net contract for the reply, which carries a required profile message under
 * tag 2 and a payload type that defaults to CH_AUTH_CTID_FACEBOOK_RES.
 */
using ProtoBuf;

using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Profile:{Profile}")]
    public class ProtoCHAuthCtidFacebookRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Left null, the getter falls back to CH_AUTH_CTID_FACEBOOK_RES and
        /// ShouldSerializePayloadType is false, so tag 1 is not written.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_AUTH_CTID_FACEBOOK_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_AUTH_CTID_FACEBOOK_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "profile", IsRequired = true)]
        public ProtoCHCtidProfile Profile { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Only Profile reaches the log builder; the payload type is not logged.
            builder.Property<ProtoCHCtidProfile>(Profile, nameof(Profile));
        }

        /// <summary>
        /// The checked cast throws OverflowException, rather than wrapping, for a payload type
        /// outside the uint range.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
