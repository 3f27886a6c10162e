/*
 * Defines the protobuf-net request that confirms a Ctid password reset with a login, a
 * confirmation code and an optional broker logo, under payload type
 * CH_CONFIRM_RESET_CTID_PASSWORD_REQ. Optional fields keep their presence in nullable private
 * fields, which ShouldSerialize methods expose to protobuf-net and to the log builder.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
  [DebuggerDisplay("BrokerLogo:{BrokerLogo};ConfirmationCode:{ConfirmationCode};Login:{Login};PayloadType:{PayloadType}")]
    public class ProtoCHConfirmResetCtidPasswordReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CH_CONFIRM_RESET_CTID_PASSWORD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_CONFIRM_RESET_CTID_PASSWORD_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = "login", IsRequired = true)]
        public string Login { get; set; }

        [ProtoMember(3, Name = "confirmationCode", IsRequired = true)]
        public string ConfirmationCode { get; set; }

        /// <summary>
        /// Optional field 4. The getter turns an unset value into an empty string, so absent and
        /// empty look the same here and only ShouldSerializeBrokerLogo tells them apart. Assigning
        /// "" still marks the field present.
        /// </summary>
        [ProtoMember(4, Name = "brokerLogo"), global::System.ComponentModel.DefaultValue("")]
        public string BrokerLogo
        {
          get { return __pbn__BrokerLogo ?? ""; }
          set { __pbn__BrokerLogo = value; }
        }
        public bool ShouldSerializeBrokerLogo() => __pbn__BrokerLogo != null;
        /// <summary>
        /// Returns the field to unset, so it is left out of the output instead of being written as
        /// an empty string.
        /// </summary>
        public void ResetBrokerLogo() => __pbn__BrokerLogo = null;
        private string __pbn__BrokerLogo;

        /// <summary>
        /// BrokerLogo passes its presence flag along with its value. The confirmation code goes
        /// through SecureProperty and Login through Property.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) =>
            builder
                .Property(BrokerLogo, ShouldSerializeBrokerLogo(), "BrokerLogo")
                .SecureProperty(ConfirmationCode, "ConfirmationCode")
                .Property(Login, "Login");
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
