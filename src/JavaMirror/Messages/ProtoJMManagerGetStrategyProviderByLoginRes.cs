/*
 * Builds the protobuf-net reply that returns one ProtoJMStrategyProvider, looked up by login, in
 * required tag 2. PayloadType falls back to JM_MANAGER_GET_STRATEGY_PROVIDER_BY_LOGIN_RES when
 * unset. ShouldSerializePayloadType keeps that fallback off the wire until a value is assigned.
 * Log hands the nested provider object to the builder.
 */
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyProvider:{StrategyProvider}")]
    public class ProtoJMManagerGetStrategyProviderByLoginRes : ILoggableProtoObject,global::ProtoBuf.IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Preserves unknown tags from the wire for round-tripping.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_STRATEGY_PROVIDER_BY_LOGIN_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_STRATEGY_PROVIDER_BY_LOGIN_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        /// <summary>
        /// Nested message; on a new instance it is null until a caller assigns it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"strategyProvider")]
        public ProtoJMStrategyProvider StrategyProvider { get; set; }
        
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(StrategyProvider, nameof(StrategyProvider));
        }

        /// <summary>
        /// Surfaces the payload type, or its fallback, as a uint for IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
