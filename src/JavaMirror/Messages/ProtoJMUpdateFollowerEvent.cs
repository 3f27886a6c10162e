/*
 * Defines an event message carrying a single ProtoJMFollower in field 2. Its payload type reads as
 * JM_UPDATE_FOLLOWER_EVENT until it is set. Log writes that follower, and IHasPayloadType hands
 * the type on as a uint.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("LightFollower:{LightFollower};PayloadType:{PayloadType}")]
    public class ProtoJMUpdateFollowerEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_UPDATE_FOLLOWER_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_UPDATE_FOLLOWER_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// This reference has no presence flag and no default. It is null until assigned or
        /// decoded, and a null value is left out of the encoded message.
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
