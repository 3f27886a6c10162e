/*
 * Request message, serialized with protobuf-net, that names one strategy follower through a
 * required id. PayloadType is optional and defaults to JM_GET_UNREALIZED_FEED_REQ from the shared
 * ProtoCHPayloadType enum.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyFollowerId:{StrategyFollowerId}")]
    public class ProtoJMGetUnrealizedFeeReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Retains unknown fields for round-tripping; it is allocated only when GetExtensionObject
        /// is asked to create it.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;

        private ProtoCHPayloadType? __pbn__PayloadType;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_UNREALIZED_FEED_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // An unset value reads as JM_GET_UNREALIZED_FEED_REQ, but it is not written until
            // assigned.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_UNREALIZED_FEED_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required: always serialized, even when 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"strategyFollowerId", IsRequired = true)]
        public long StrategyFollowerId { get; set; }

        /// <summary>
        /// Only the follower id is logged, with no set flag since it is required.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.Property(StrategyFollowerId, "StrategyFollowerId");
        }

        /// <summary>
        /// Numeric payload type taken from the getter, so it includes the default.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
