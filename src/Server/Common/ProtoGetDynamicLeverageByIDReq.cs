/*
 * Describes a request for one dynamic leverage entry by its identifier, serialized by
 * protobuf-net. Log records only the identifier.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoGetDynamicLeverageByIDReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        /// <summary>
        /// The DefaultValue matches the getter's fallback, so an unset field and the default
        /// constant read the same.
        /// </summary>
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_GET_DYNAMIC_LEVERAGE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_DYNAMIC_LEVERAGE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Marked required, so the identifier is written even when it is zero.
        /// </summary>
        [ProtoMember(2, Name = @"leverageId", IsRequired = true)]
        public ulong LeverageId { get; set; }

        /// <summary>
        /// Exposes the enum as its raw unsigned number through the interface.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(LeverageId, nameof(LeverageId));
        }
    }
}
