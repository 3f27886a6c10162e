/*
 * Defines an event message that holds one follower record in field 2, beside a payload type that
 * falls back to JM_DELETE_FOLLOWER_EVENT. Log writes the follower, and IHasPayloadType exposes the
 * type number to code that does not know the enum.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("LightFollower:{LightFollower};PayloadType:{PayloadType}")]
    public class ProtoJMDeleteFollowerEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_DELETE_FOLLOWER_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_DELETE_FOLLOWER_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Unlike the scalar fields in other messages, this reference needs no ShouldSerialize
        /// method. It is null until set, and protobuf-net skips a null member when writing.
        /// </summary>
        [ProtoMember(2, Name = "lightFollower")]
        public ProtoJMFollower LightFollower { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(LightFollower, nameof(LightFollower));
        }
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
