/*
 * Defines the protobuf-net contract for a response that carries nothing but its payload type, so
 * receiving it is the whole answer. It has no logging hook.
 */
#pragma warning disable CA1101 // disable proto warning
#pragma warning disable CA1707 // disable proto warning

using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoJMDepositInvestmentRes : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Keeps unrecognised wire fields so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_DEPOSIT_INVESTMENT_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as JM_DEPOSIT_INVESTMENT_RES, the same value the DefaultValue attribute
            // declares.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_DEPOSIT_INVESTMENT_RES;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// Stays false on a new instance, so field 1 is omitted and the reader's getter supplies
        /// the same value anyway.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Exposes the enum as its numeric value through IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

    }
}
