/*
 * Protobuf-net command whose only data is a ProtoMessageToTradeReactorType value in required field
 * 2, next to the usual payload type. PayloadType defaults to
 * PROTO_PUBLISH_MESSAGE_TO_TRADE_REACTOR_REQ and is omitted until assigned. Log records only the
 * Type value.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// A command to publish a message to Trade Reactor.
    /// </summary>
    [ProtoContract()]
    public class ProtoPublishMessageToTradeReactorReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_PUBLISH_MESSAGE_TO_TRADE_REACTOR_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PUBLISH_MESSAGE_TO_TRADE_REACTOR_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// A new instance holds MOVE_TRADER_VOLUMES_EVENT. Because the field is required, that
        /// value is written even if Type is never assigned.
        /// </summary>
        [ProtoMember(2, Name = @"type", IsRequired = true)]
        public ProtoMessageToTradeReactorType Type { get; set; } = ProtoMessageToTradeReactorType.MOVE_TRADER_VOLUMES_EVENT;

        /// <summary>
        /// The checked conversion raises OverflowException instead of producing a wrapped uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger) =>
            protoLogger.Property(Type, "Type");
    }
}
