/*
 * Defines the follower-list reply, with two repeated fields: obsolete Follower records in field 2
 * and ProtoJMFollower records in field 3. Field 1 falls back to JM_MANAGER_GET_FOLLOWER_LIST_RES.
 * Log writes both lists, Follower first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Follower:{Follower};LightFollower:{LightFollower};PayloadType:{PayloadType}")]
    public class ProtoJMManagerGetFollowerListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_FOLLOWER_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_FOLLOWER_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(Follower, nameof(Follower))
                .ListProperty(LightFollower, nameof(LightFollower));
        }
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// The list keeps tag 2 and is still serialized despite Obsolete. Both lists are get-only
        /// and start empty, so readers never see null, and protobuf-net appends decoded entries to
        /// them.
        /// </summary>
        [ProtoMember(2, Name = "follower")]
        [System.Obsolete]
        public List<ProtoJMManagerFollower> Follower { get; } = new List<ProtoJMManagerFollower>();

        /// <summary>
        /// This list is filled separately from field 2: only entries tagged 3 on the wire land
        /// here.
        /// </summary>
        [ProtoMember(3, Name = "lightFollower")]
        public List<ProtoJMFollower> LightFollower { get; } = new List<ProtoJMFollower>();
    }
}
