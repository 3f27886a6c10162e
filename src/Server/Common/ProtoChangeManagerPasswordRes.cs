/*
 * Response message holding a payload type and a manager id, serialized with protobuf-net and
 * logged through ILoggableProtoObject.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("ManagerId:{ManagerId};PayloadType:{PayloadType}")]
    public class ProtoChangeManagerPasswordRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_MANAGER_PASSWORD_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_MANAGER_PASSWORD_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// IsRequired makes protobuf-net always write this field, even when the id is 0, so it
        /// needs no nullable backing field or ShouldSerialize method.
        /// </summary>
        [ProtoMember(2, Name = @"managerId", IsRequired = true)]
        public long ManagerId { get; set; }


        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // No presence flag is passed because the required id is always present; an id that was
            // never assigned logs as 0.
            builder
                .Property(ManagerId, "ManagerId");
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
