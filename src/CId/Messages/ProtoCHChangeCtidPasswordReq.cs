/*
 * Defines the protobuf-net contract for a password-change request: two required password strings,
 * an optional broker logo string, and a payload type that defaults to CH_CHANGE_CTID_PASSWORD_REQ
 * when unset. Unset optional members are stored as null, so their ShouldSerialize methods can
 * leave them off the wire while their getters return the default.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("BrokerLogo:{BrokerLogo};CurrentPassword:{CurrentPassword};NewPassword:{NewPassword};PayloadType:{PayloadType}")]
    public class ProtoCHChangeCtidPasswordReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CHANGE_CTID_PASSWORD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CHANGE_CTID_PASSWORD_REQ;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "currentPassword", IsRequired = true)]
        public string CurrentPassword { get; set; }

        [ProtoMember(3, Name = "newPassword", IsRequired = true)]
        public string NewPassword { get; set; }

        private string __pbn__BrokerLogo;
        [ProtoMember(4, Name = "brokerLogo")]
        [DefaultValue("")]
        public string BrokerLogo
        {
            // Reading never returns null. An unset logo reads as "", and only
            // ShouldSerializeBrokerLogo shows whether it was actually assigned.
            get => __pbn__BrokerLogo ?? "";
            set { __pbn__BrokerLogo = value; }
        }
        public bool ShouldSerializeBrokerLogo() => __pbn__BrokerLogo != null;
        public void ResetBrokerLogo() => __pbn__BrokerLogo = null;
        
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// ILoggableProtoObject reference. Only BrokerLogo, together with its set flag, is passed
        /// to the builder.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Hide CurrentPassword intentionally
            // Hide NewPassword intentionally
            builder.Property(BrokerLogo, ShouldSerializeBrokerLogo(), nameof(BrokerLogo));
        }

        /// <summary>
        /// The checked cast throws OverflowException for an enum value that does not fit in uint,
        /// such as a negative one.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
