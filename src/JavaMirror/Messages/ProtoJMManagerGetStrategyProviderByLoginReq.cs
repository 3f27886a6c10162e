/*
 * Builds the protobuf-net request that asks for a strategy provider by trader login; its shape
 * matches the follower-by-login request. The payload type reads as
 * JM_MANAGER_GET_STRATEGY_PROVIDER_BY_LOGIN_REQ until assigned and is serialized only after
 * assignment. The login in tag 2 is required. Logging emits only the login.
 */
using global::ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};TraderLogin:{TraderLogin}")]
    public class ProtoJMManagerGetStrategyProviderByLoginReq : ILoggableProtoObject,global::ProtoBuf.IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Backing store for unknown fields, allocated only when protobuf-net asks with
        /// createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
  
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_STRATEGY_PROVIDER_BY_LOGIN_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_STRATEGY_PROVIDER_BY_LOGIN_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        /// <summary>
        /// Required, so it is encoded even when the login is 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"traderLogin")]
        public long TraderLogin { get; set; }
        
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(TraderLogin, nameof(TraderLogin));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
