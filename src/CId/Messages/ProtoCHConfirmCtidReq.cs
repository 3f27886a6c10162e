/*
 * Defines the protobuf-net contract for a request that carries a login and its confirmation code
 * under payload type CH_CONFIRM_CTID_REQ. A nullable backing field records whether the payload
 * type was set, and the explicit interface members give shared code the type's number and the
 * fields to log.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("ConfirmationCode:{ConfirmationCode};Login:{Login};PayloadType:{PayloadType}")]
    public class ProtoCHConfirmCtidReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);


        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CH_CONFIRM_CTID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // An unset backing field reads as CH_CONFIRM_CTID_REQ, so a new message, or one
            // decoded without field 1, still reports its own type.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_CONFIRM_CTID_REQ; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// protobuf-net uses this to decide whether to write field 1. It is true only after the
        /// setter runs, even when the value assigned equals the default.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = "login", IsRequired = true)]
        public string Login { get; set; }

        [ProtoMember(3, Name = "confirmationCode", IsRequired = true)]
        public string ConfirmationCode { get; set; }

        /// <summary>
        /// The confirmation code goes through SecureProperty, while Login goes through Property.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) =>
            builder
                .SecureProperty(ConfirmationCode, "ConfirmationCode")
                .Property(Login, "Login");
        /// <summary>
        /// Casts the enum to its underlying number, so code that only knows IHasPayloadType can
        /// route the message.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
