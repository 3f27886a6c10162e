/*
 * Defines an update event with two optional follower fields. Field 2, Follower, is obsolete, and
 * field 3, LightFollower, is of type ProtoJMFollower. Field 1 falls back to
 * JM_MANAGER_UPDATE_FOLLOWER_EVENT. Log records Follower and then LightFollower, and
 * IHasPayloadType exposes the type number.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Follower:{Follower};LightFollower:{LightFollower};PayloadType:{PayloadType}")]
    public class ProtoJMManagerUpdateFollowerEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_MANAGER_UPDATE_FOLLOWER_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_UPDATE_FOLLOWER_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The Obsolete attribute affects only compiler warnings. Tag 2 is still encoded, decoded
        /// and logged, so this field and LightFollower are filled independently and either may be
        /// null.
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
