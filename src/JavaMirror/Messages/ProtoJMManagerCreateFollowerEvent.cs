/*
 * Defines an event with two follower fields: Follower in field 2, of type ProtoJMManagerFollower
 * and marked obsolete, and LightFollower in field 3, of type ProtoJMFollower. Field 1 reads as
 * JM_MANAGER_CREATE_FOLLOWER_EVENT until it is set. Log writes both followers in that order.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Follower:{Follower};LightFollower:{LightFollower};PayloadType:{PayloadType}")]
    public class ProtoJMManagerCreateFollowerEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_MANAGER_CREATE_FOLLOWER_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_CREATE_FOLLOWER_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Obsolete only raises compiler warnings. The member keeps tag 2, protobuf-net still reads
        /// and writes it, and Log still records it. Both fields are optional, so a message may
        /// carry either one, both or neither.
        /// </summary>
        [ProtoMember(2, Name = "follower")]
        [System.Obsolete]
        public ProtoJMManagerFollower Follower { get; set; }

        [ProtoMember(3, Name = "lightFollower")]
        public ProtoJMFollower LightFollower { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Follower, nameof(Follower))
                .Property(LightFollower, nameof(LightFollower));
        }
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
