/*
 * Response message returning a manager id, serialized with protobuf-net. Unlike
 * ProtoChangeManagerPasswordRes, the id here is optional: the nullable backing field makes the
 * getter read 0 when unset, while ShouldSerializeManagerId reports whether it was set.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("ManagerId:{ManagerId};PayloadType:{PayloadType}")]
    public class ProtoCheckManagerPasswordRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CHECK_MANAGER_PASSWORD_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHECK_MANAGER_PASSWORD_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"managerId")]
        public long ManagerId
        {
            // A missing id and an explicit 0 both read as 0 here; callers that must tell them
            // apart have to check ShouldSerializeManagerId.
            get => __pbn__ManagerId ?? default;
            set => __pbn__ManagerId = value;
        }
        public bool ShouldSerializeManagerId() => __pbn__ManagerId != null;
        public void ResetManagerId() => __pbn__ManagerId = null;
        private long? __pbn__ManagerId;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(ManagerId, ShouldSerializeManagerId(), "ManagerId");
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
