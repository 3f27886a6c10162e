/*
 * Builds the protobuf-net reply to a follower lookup by login; tag 2 wraps a single required
 * ProtoJMFollower message. The payload type follows the request's pattern: when unset it reads as
 * JM_MANAGER_GET_FOLLOWER_BY_LOGIN_RES and is not written. Log passes the whole Follower object to
 * the builder under its property name.
 */
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("Follower:{Follower};PayloadType:{PayloadType}")]
    public class ProtoJMManagerGetFollowerByLoginRes : ILoggableProtoObject,global::ProtoBuf.IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Holds tags this contract does not know, so they are preserved on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_FOLLOWER_BY_LOGIN_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_FOLLOWER_BY_LOGIN_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        [ProtoMember(2, IsRequired = true, Name=@"follower")]
        public ProtoJMFollower Follower { get; set; }
        
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(Follower, nameof(Follower));
        }
        /// <summary>
        /// Converts the enum, or its fallback when unset, to the uint that IHasPayloadType
        /// requires.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
