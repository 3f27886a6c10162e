/*
 * Response message carrying a single required millisecond time value next to its payload type,
 * serialized with protobuf-net and logged through a public Log method.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoServerTimeRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_SERVER_TIME_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SERVER_TIME_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required, so protobuf-net always writes it, 0 included. The class stores the raw long
        /// and does no conversion of its own.
        /// </summary>
        [ProtoMember(2, Name = @"timeInMillis", IsRequired = true)]
        public long TimeInMillis { get; set; }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger) =>
            protoLogger.Property(TimeInMillis, "TimeInMillis");
    }
}
