/*
 * Defines the protobuf-net contract for a response holding only its payload type, so arrival of
 * the message is the result. It implements no logging hook.
 */
#pragma warning disable CA1101 // disable proto warning
#pragma warning disable CA1707 // disable proto warning

using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoJMStartProviderRes : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Preserves unknown wire fields.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_START_PROVIDER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as JM_START_PROVIDER_RES.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_START_PROVIDER_RES;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// False on a new instance, so field 1 is omitted and the reader falls back to the same
        /// value.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Numeric payload type.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

    }
}
