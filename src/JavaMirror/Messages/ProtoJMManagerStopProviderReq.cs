/*
 * Builds the protobuf-net request asking to stop a strategy provider identified by id; it mirrors
 * the start request. The payload type reads as JM_MANAGER_STOP_PROVIDER_REQ until assigned and is
 * written only after assignment. Tag 2 carries the required provider id. Log records just that id,
 * and IHasPayloadType exposes the type as a uint.
 */
using System.Diagnostics;
using global::ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
    public class ProtoJMManagerStopProviderReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds unknown tags so a deserialize-then-serialize cycle keeps them; protobuf-net
        /// allocates it only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
  
        /// <summary>
        /// A null value stands for "never set": the getter still answers with the default kind, and
        /// ShouldSerializePayloadType suppresses tag 1.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_STOP_PROVIDER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_STOP_PROVIDER_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        /// <summary>
        /// Required, so an id of 0 is still encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"strategyProviderId")]
        public long StrategyProviderId { get; set; }
        
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(StrategyProviderId, nameof(StrategyProviderId));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
