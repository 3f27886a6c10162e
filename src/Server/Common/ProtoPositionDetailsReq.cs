/*
 * Describes a request for the details of one position by its id, serialized by protobuf-net under
 * its own payload type. Log and the debugger display both show the position id.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [DebuggerDisplay("PayloadType:{PayloadType};PositionId:{PositionId}")]
    [ProtoContract()]
    public class ProtoPositionDetailsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_POSITION_DETAILS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // Falls back to this message's constant while the backing field is null, which is also
            // its state after ResetPayloadType.
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_POSITION_DETAILS_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so a position id of 0 is still written.
        /// </summary>
        [ProtoMember(2, Name = @"positionId", IsRequired = true)]
        public long PositionId { get; set; }

        /// <summary>
        /// Explicitly implemented, so Log is called only through the interface.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(PositionId, nameof(PositionId));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
