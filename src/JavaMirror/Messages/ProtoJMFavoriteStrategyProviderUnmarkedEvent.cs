/*
 * Defines the protobuf-net contract for an event naming one strategy provider id. It has the same
 * layout as the marked-event contract; only its default payload type differs. Debugger display and
 * an explicit logging hook are included. The id is always written, and the payload type is written
 * only once it has been assigned.
 */
#pragma warning disable CA1101 // disable proto warning
#pragma warning disable CA1707 // disable proto warning

using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
    public class ProtoJMFavoriteStrategyProviderUnmarkedEvent : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Stores fields from the wire that this contract does not declare, for round-tripping.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_FAVORITE_STRATEGY_PROVIDER_UNMARKED_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            // Falls back to JM_FAVORITE_STRATEGY_PROVIDER_UNMARKED_EVENT, which is what
            // distinguishes this message from the marked event on the wire.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_FAVORITE_STRATEGY_PROVIDER_UNMARKED_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required field, written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }
        /// <summary>
        /// Reachable only via the ILoggableProtoObject interface because it is implemented
        /// explicitly.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(StrategyProviderId, nameof(StrategyProviderId));
        }

        /// <summary>
        /// Casts the enum to uint for IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
