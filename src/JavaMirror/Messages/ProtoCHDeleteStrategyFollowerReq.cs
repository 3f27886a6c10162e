/*
 * Request message that names one strategy follower by its id so it can be deleted. The payload
 * type under tag 1 reads as CH_DELETE_STRATEGY_FOLLOWER_REQ unless set otherwise, and unknown
 * fields are kept for round-tripping. Logging and the IHasPayloadType view follow the same pattern
 * as the other messages here.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyFollowerId:{StrategyFollowerId}")]
    public partial class ProtoCHDeleteStrategyFollowerReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Unset (null) means tag 1 is skipped on output and the getter falls back to the
        /// deletion-request payload type.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.CH_DELETE_STRATEGY_FOLLOWER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_DELETE_STRATEGY_FOLLOWER_REQ; }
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
        /// Only the follower id is logged.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(StrategyFollowerId, "StrategyFollowerId");
        }

        /// <summary>
        /// Checked int-to-uint conversion, so a negative payload type throws OverflowException.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }
}
