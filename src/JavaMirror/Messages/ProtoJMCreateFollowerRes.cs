/*
 * Response to follower creation that returns the new strategy follower id under tag 2, with the
 * payload type under tag 1 reading as JM_CREATE_FOLLOWER_RES when unset. It keeps unknown fields,
 * exposes its payload type as a uint and logs only the follower id.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public partial class ProtoJMCreateFollowerRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// While null, tag 1 is not written and the getter returns JM_CREATE_FOLLOWER_RES.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_FOLLOWER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_CREATE_FOLLOWER_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required: written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"strategyFollowerId")]
        public long StrategyFollowerId { get; set; }
            /// <summary>
            /// Checked conversion through int, so a negative enum value throws rather than wraps.
            /// </summary>
            uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

            /// <summary>
            /// Declared public rather than as an explicit interface member, so callers can call it
            /// directly on the class as well as through ILoggableProtoObject.
            /// </summary>
            public void Log(IProtoLogBuilder protoLogger)
            {
                protoLogger.Property(StrategyFollowerId, "StrategyFollowerId");
            }
    }
}
