/*
 * Builds the protobuf-net request that fetches a strategy provider by its numeric id rather than
 * by login. Tag 1 is the payload type: it reads as JM_MANAGER_GET_STRATEGY_PROVIDER_REQ when unset
 * and is written only after an explicit assignment. Tag 2 is the required provider id. Log records
 * just that id.
 */
using global::ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
    public class ProtoJMManagerGetStrategyProviderReq : ILoggableProtoObject,global::ProtoBuf.IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Lazily created holder for unknown fields, so data from a newer contract survives
        /// reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_STRATEGY_PROVIDER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_STRATEGY_PROVIDER_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        /// <summary>
        /// Required, so an id of 0 is still written to the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"strategyProviderId")]
        public long StrategyProviderId { get; set; }
        
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(StrategyProviderId, nameof(StrategyProviderId));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
