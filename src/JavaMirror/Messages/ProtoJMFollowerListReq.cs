/*
 * Request message for the follower list that carries no data besides its payload type, which reads
 * as JM_FOLLOWER_LIST_REQ unless set otherwise. It keeps unknown fields, exposes its payload type
 * through IHasPayloadType and has a Log method that adds nothing to the logger.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public partial class ProtoJMFollowerListReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Null means tag 1 is omitted; the getter still reports JM_FOLLOWER_LIST_REQ.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_FOLLOWER_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_FOLLOWER_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
            /// <summary>
            /// A negative payload type throws OverflowException in this checked cast.
            /// </summary>
            uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
            /// <summary>
            /// The method body is empty, so the message contributes no properties to the log.
            /// </summary>
            public void Log(IProtoLogBuilder protoLogger)
            {
            }
    }
}
