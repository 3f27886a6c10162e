/*
 * Builds the protobuf-net reply to a get-strategy-provider request, with the same shape as the
 * by-login reply: a required ProtoJMStrategyProvider in tag 2. PayloadType falls back to
 * JM_MANAGER_GET_STRATEGY_PROVIDER_RES and is serialized only once set. Logging forwards the
 * nested provider object.
 */
using global::ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyProvider:{StrategyProvider}")]
    public class ProtoJMManagerGetStrategyProviderRes : ILoggableProtoObject,global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  
        /// <summary>
        /// Null means unassigned; in that case ShouldSerializePayloadType returns false and tag 1
        /// is left out.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_STRATEGY_PROVIDER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_STRATEGY_PROVIDER_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        [ProtoMember(2, IsRequired = true, Name=@"strategyProvider")]
        public ProtoJMStrategyProvider StrategyProvider { get; set; }
        
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(StrategyProvider, nameof(StrategyProvider));
        }
        /// <summary>
        /// Explicit implementation that returns the payload type, or its fallback, as a uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
