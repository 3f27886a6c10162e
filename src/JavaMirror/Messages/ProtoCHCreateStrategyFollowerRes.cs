/*
 * Response message that returns one nested strategy follower under tag 2, with the payload type
 * under tag 1 reading as CH_CREATE_STRATEGY_FOLLOWER_RES when unset. It keeps unknown fields in
 * its extension object, logs only the nested follower and reports its payload type as a uint
 * through IHasPayloadType.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyFollower:{StrategyFollower}")]
    public partial class ProtoCHCreateStrategyFollowerRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Null leaves tag 1 unwritten while the getter still reports the response's own payload
        /// type.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.CH_CREATE_STRATEGY_FOLLOWER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_CREATE_STRATEGY_FOLLOWER_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required nested message. DataFormat.Default writes it as a length-delimited sub-message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"strategyFollower", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoCHStrategyFollower StrategyFollower { get; set; }

        /// <summary>
        /// The payload type is not logged; only the nested follower goes to the builder.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(StrategyFollower, "StrategyFollower");
        }

        /// <summary>
        /// Same checked conversion as the request: a negative enum value throws rather than wraps.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }
}
