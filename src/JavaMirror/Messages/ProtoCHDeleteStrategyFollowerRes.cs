/*
 * Response to a follower deletion that carries only its payload type, which reads as
 * CH_DELETE_STRATEGY_FOLLOWER_RES unless set otherwise. It implements IHasPayloadType but not
 * ILoggableProtoObject, so it has no Log method.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public partial class ProtoCHDeleteStrategyFollowerRes : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Null keeps tag 1 off the wire; calling ResetPayloadType restores that state.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.CH_DELETE_STRATEGY_FOLLOWER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_DELETE_STRATEGY_FOLLOWER_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
            /// <summary>
            /// Checked conversion through int: a negative enum value throws instead of becoming a
            /// large uint.
            /// </summary>
            uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }
}
