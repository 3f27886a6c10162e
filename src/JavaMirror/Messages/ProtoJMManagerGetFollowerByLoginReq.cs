/*
 * Builds the protobuf-net request that looks up a follower by trader login. Tag 1 holds the
 * payload type: it reads as JM_MANAGER_GET_FOLLOWER_BY_LOGIN_REQ when never set and is written
 * only after assignment. Tag 2 carries the required login. Logging records only the login, and
 * IHasPayloadType gives the type as a uint.
 */
using global::ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};TraderLogin:{TraderLogin}")]
    public class ProtoJMManagerGetFollowerByLoginReq : ILoggableProtoObject,global::ProtoBuf.IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Lazily created store for unknown fields, so they round-trip through protobuf-net
        /// unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
  
        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_FOLLOWER_BY_LOGIN_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_FOLLOWER_BY_LOGIN_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        /// <summary>
        /// Required, so a login of 0 is still serialized.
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
