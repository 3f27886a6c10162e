/*
 * Request message carrying a manager id and a password hash, serialized with protobuf-net. Both
 * fields are optional and use nullable backing fields, so ShouldSerializeManagerId and
 * ShouldSerializePasswordHash tell a set value apart from the read-back default of 0 or the empty
 * string. Log reports only the manager id.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("ManagerId:{ManagerId};PasswordHash:{PasswordHash};PayloadType:{PayloadType}")]
    public class ProtoCheckManagerPasswordReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CHECK_MANAGER_PASSWORD_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHECK_MANAGER_PASSWORD_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"managerId")]
        public long ManagerId
        {
            get => __pbn__ManagerId ?? default;
            set => __pbn__ManagerId = value;
        }
        public bool ShouldSerializeManagerId() => __pbn__ManagerId != null;
        public void ResetManagerId() => __pbn__ManagerId = null;
        private long? __pbn__ManagerId;

        [ProtoMember(3, Name = @"passwordHash"), DefaultValue("")]
        public string PasswordHash
        {
            // Unset reads as the empty string, matching the DefaultValue attribute. Assigning null
            // through the setter returns the field to the unset state, the same as
            // ResetPasswordHash, while assigning an empty string marks it as set.
            get => __pbn__PasswordHash ?? "";
            set => __pbn__PasswordHash = value;
        }
        public bool ShouldSerializePasswordHash() => __pbn__PasswordHash != null;
        public void ResetPasswordHash() => __pbn__PasswordHash = null;
        private string __pbn__PasswordHash;


        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // PasswordHash is not handed to the log builder; only the id goes in, together with
            // its presence flag.
            builder
                .Property(ManagerId, ShouldSerializeManagerId(), "ManagerId");
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
