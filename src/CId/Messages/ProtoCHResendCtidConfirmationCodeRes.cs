/*
 * Defines the protobuf-net reply to the resend request. It holds only payload type
 * CH_RESEND_CTID_CONFIRMATION_CODE_RES in field 1 and has no ILoggableProtoObject member.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCHResendCtidConfirmationCodeRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType"),
         DefaultValue(ProtoCHPayloadType.CH_RESEND_CTID_CONFIRMATION_CODE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_RESEND_CTID_CONFIRMATION_CODE_RES; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// This is true only after PayloadType is assigned, so a new reply omits field 1 and its
        /// getter falls back to the default.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Gives the numeric payload type to code that reads messages through IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
