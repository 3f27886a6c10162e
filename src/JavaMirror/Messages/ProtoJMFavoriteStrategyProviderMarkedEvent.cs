/*
 * Defines the protobuf-net contract for an event that names one strategy provider by id. It also
 * gives a debugger summary and a logging hook. Its payload type falls back to the marked-event
 * value through a nullable backing field. The provider id is written on every serialization.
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
    public class ProtoJMFavoriteStrategyProviderMarkedEvent : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Carries unknown wire fields through deserialize and reserialize unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_FAVORITE_STRATEGY_PROVIDER_MARKED_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset returns JM_FAVORITE_STRATEGY_PROVIDER_MARKED_EVENT, so a new instance
            // identifies itself without any assignment.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_FAVORITE_STRATEGY_PROVIDER_MARKED_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required, so an id of 0 is still written rather than dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }
        /// <summary>
        /// Explicit interface implementation, so Log is callable only through an
        /// ILoggableProtoObject reference and not on the class type.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(StrategyProviderId, nameof(StrategyProviderId));
        }

        /// <summary>
        /// Numeric form of PayloadType for IHasPayloadType consumers.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
