/*
 * Defines the protobuf-net contract for a nickname-check request: a required Nickname string under
 * tag 2 and a payload type that defaults to CH_CHECK_NICKNAME_REQ. The DebuggerDisplay attribute
 * shows both members in the debugger.
 */
using ProtoBuf;

using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Nickname:{Nickname};PayloadType:{PayloadType}")]
    public class ProtoCHCheckNicknameReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means unset: the getter falls back to the default and tag 1 is not written.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CHECK_NICKNAME_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CHECK_NICKNAME_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "nickname", IsRequired = true)]
        public string Nickname { get; set; }

        /// <summary>
        /// This is an explicit interface implementation, and Nickname goes through SecureProperty
        /// rather than Property.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.SecureProperty(Nickname, nameof(Nickname));
        }

        /// <summary>
        /// The checked cast throws OverflowException when the enum value does not fit in uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
