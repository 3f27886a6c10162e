/*
 * Response giving the count of active invited traders, serialized with protobuf-net. PayloadType
 * reads PROTO_SL_GET_MY_INVITED_TRADERS_RES until set, and that value cast to uint is what
 * SocialMessagesMapModule maps back to this class.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};TotalActiveInvitedTradersCount:{TotalActiveInvitedTradersCount}")]
    public class ProtoSLGetMyInvitedTradersRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Nullable so that a PayloadType not yet assigned stays off the wire
        /// (ShouldSerializePayloadType false) while the getter still reports the response type.
        /// </summary>
        private ProtoSocialPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_GET_MY_INVITED_TRADERS_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_GET_MY_INVITED_TRADERS_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Null means the count was not set. TotalActiveInvitedTradersCount then reads 0, the same
        /// as an explicit 0, and only ShouldSerializeTotalActiveInvitedTradersCount tells them
        /// apart: after setting 0 it returns true and 0 is serialized.
        /// </summary>
        private long? __pbn__TotalActiveInvitedTradersCount;
        [ProtoMember(2, Name = @"totalActiveInvitedTradersCount")]
        public long TotalActiveInvitedTradersCount
        {
            get => __pbn__TotalActiveInvitedTradersCount ?? default;
            set => __pbn__TotalActiveInvitedTradersCount = value;
        }
        public bool ShouldSerializeTotalActiveInvitedTradersCount() => __pbn__TotalActiveInvitedTradersCount != null;
        public void ResetTotalActiveInvitedTradersCount() => __pbn__TotalActiveInvitedTradersCount = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(TotalActiveInvitedTradersCount, ShouldSerializeTotalActiveInvitedTradersCount(), nameof(TotalActiveInvitedTradersCount));
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
