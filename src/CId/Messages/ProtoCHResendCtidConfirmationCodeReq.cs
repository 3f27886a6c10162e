/*
 * Defines the protobuf-net request that asks for a Ctid confirmation code to be sent again for a
 * login, with an optional redirect URL, under payload type CH_RESEND_CTID_CONFIRMATION_CODE_REQ.
 * Nullable backing fields track which optional fields were set. ShouldSerialize methods expose
 * that to protobuf-net, and the explicit log member and IHasPayloadType expose it to shared code.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("Login:{Login};PayloadType:{PayloadType};RedirectUrl:{RedirectUrl}")]
    public class ProtoCHResendCtidConfirmationCodeReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType"),
         DefaultValue(ProtoCHPayloadType.CH_RESEND_CTID_CONFIRMATION_CODE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_RESEND_CTID_CONFIRMATION_CODE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCHPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = "login", IsRequired = true)]
        public string Login { get; set; }

        /// <summary>
        /// Optional field 3. An unset value reads as an empty string, so check
        /// ShouldSerializeRedirectUrl to see whether a URL was actually supplied. Assigning ""
        /// still marks it present and writes it.
        /// </summary>
        [ProtoMember(3, Name = "redirectUrl"), DefaultValue("")]
        public string RedirectUrl
        {
            get { return __pbn__RedirectUrl ?? ""; }
            set { __pbn__RedirectUrl = value; }
        }
        public bool ShouldSerializeRedirectUrl() => __pbn__RedirectUrl != null;
        public void ResetRedirectUrl() => __pbn__RedirectUrl = null;
        private string __pbn__RedirectUrl;

        /// <summary>
        /// RedirectUrl is logged with its presence flag. Login is passed without one because it is
        /// required.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) =>
            builder.Property(Login, "Login")
                .Property(RedirectUrl, ShouldSerializeRedirectUrl(), "RedirectUrl");

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
