/*
 * Defines the protobuf-net contract for a profile lookup request with two optional keys, a user id
 * and a nickname. Each key is held in a nullable backing field, so the ShouldSerialize methods
 * report whether it was explicitly set. Log sends both keys with those flags, and the nickname
 * goes through SecureProperty.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

namespace Core.Protobuf.Social
{
    [DebuggerDisplay("NickName:{NickName};PayloadType:{PayloadType};UserId:{UserId}")]
    [ProtoContract]
    public class ProtoSLProfileReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension extensionObject;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Null until UserId is assigned, and the getter returns 0 in that case. A 0 from the
        /// getter therefore does not mean a zero id was sent.
        /// </summary>
        private long? __pbn__UserId;

        private string __pbn__NickName;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_PROFILE_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_PROFILE_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "userId")]
        public long UserId
        {
            get => __pbn__UserId.GetValueOrDefault();
            set => __pbn__UserId = value;
        }

        public bool ShouldSerializeUserId() => __pbn__UserId.HasValue;

        public void ResetUserId() => __pbn__UserId = null;

        [ProtoMember(3, Name = "nickName")]
        [DefaultValue("")]
        public string NickName
        {
            // An unset nickname reads as an empty string, yet ShouldSerializeNickName is false, so
            // nothing is written for field 3.
            get => __pbn__NickName ?? "";
            set => __pbn__NickName = value;
        }

        public bool ShouldSerializeNickName() => __pbn__NickName != null;

        /// <summary>
        /// Returns the property to the unset state; assigning null to NickName does the same.
        /// </summary>
        public void ResetNickName() => __pbn__NickName = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.SecureProperty(NickName, ShouldSerializeNickName(), "NickName")
                .Property<long>(UserId, ShouldSerializeUserId(), "UserId");
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
