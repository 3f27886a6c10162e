/*
 * Describes a request for closed positions between two timestamps, serialized by protobuf-net. An
 * unset payload type reads back as this message's own constant, and Log reports only the two
 * timestamps.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoClosedPositionListReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps fields the deserializer does not recognise, so they survive a read-and-write round
        /// trip.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CLOSED_POSITION_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CLOSED_POSITION_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// protobuf-net checks this before writing field 1, so the payload type is emitted only
        /// once it has been set, even when it is set to the default.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        /// <summary>
        /// Returns the field to unset, so it stops being written and the getter falls back to the
        /// constant.
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }

        [ProtoMember(3, Name = @"toTimestamp", IsRequired = true)]
        public long ToTimestamp { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(FromTimestamp, nameof(FromTimestamp))
                .Property(ToTimestamp, nameof(ToTimestamp));
        }
    }
}
