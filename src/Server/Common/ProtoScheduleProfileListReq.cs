/*
 * Defines a request message whose only field is its payload type at tag 1, which protobuf-net
 * writes only after PayloadType has been assigned. An instance left unassigned still reports
 * PROTO_SCHEDULE_PROFILE_LIST_REQ through both the property and the uint view of IHasPayloadType.
 * Unlike the other messages here, it does not implement ILoggableProtoObject.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoScheduleProfileListReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_SCHEDULE_PROFILE_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SCHEDULE_PROFILE_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Casts the enum to uint, giving the numeric value of PROTO_SCHEDULE_PROFILE_LIST_REQ when
        /// nothing was assigned.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
