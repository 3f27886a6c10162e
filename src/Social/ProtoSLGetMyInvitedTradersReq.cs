/*
 * Request for the caller's invited traders, optionally scoped by PlantId, serialized with
 * protobuf-net. PayloadType falls back to PROTO_SL_GET_MY_INVITED_TRADERS_REQ, whose uint value
 * SocialMessagesMapModule maps to this class.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId}")]
    public class ProtoSLGetMyInvitedTradersReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoSocialPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_GET_MY_INVITED_TRADERS_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_GET_MY_INVITED_TRADERS_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Null marks PlantId as unset. The getter reads "" either way, but only an explicit
        /// assignment, even of "", makes ShouldSerializePlantId true and puts the field on the
        /// wire.
        /// </summary>
        private string __pbn__PlantId;
        [ProtoMember(2, Name = @"plantId")]
        [DefaultValue("")]
        public string PlantId
        {
            get => __pbn__PlantId ?? "";
            set => __pbn__PlantId = value;
        }
        public bool ShouldSerializePlantId() => __pbn__PlantId != null;
        public void ResetPlantId() => __pbn__PlantId = null;

        /// <summary>
        /// Hands the builder both the value and the ShouldSerialize flag, since the value alone
        /// cannot show whether PlantId was set or merely read back as "".
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(PlantId, ShouldSerializePlantId(), nameof(PlantId));
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
