/*
 * Defines an event message that carries one follower record, LightFollower, in field 2. Field 1
 * reads as JM_CREATE_FOLLOWER_EVENT until it is set. Log passes the follower to the builder, and
 * IHasPayloadType returns the type as a uint.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("LightFollower:{LightFollower};PayloadType:{PayloadType}")]
    public class ProtoJMCreateFollowerEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_CREATE_FOLLOWER_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_CREATE_FOLLOWER_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// This is a plain reference with no presence flag. It stays null until it is assigned or
        /// decoded, a null value puts nothing on the wire, and Log receives that null as it is.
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
