/*
 * Builds the protobuf-net request asking to start a strategy provider identified by id. The
 * payload type reads as JM_MANAGER_START_PROVIDER_REQ until assigned and is written only once set.
 * Tag 2 holds the required provider id. Log records only that id, and IHasPayloadType exposes the
 * type as a uint.
 */
using global::ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
    public class ProtoJMManagerStartProviderReq : ILoggableProtoObject,global::ProtoBuf.IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Stores unknown fields read from the wire, created on demand, so they are written back
        /// unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_START_PROVIDER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_START_PROVIDER_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        /// <summary>
        /// Required, so it is serialized even when the id is 0.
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
