/*
 * Describes the reply to a dynamic leverage lookup, carrying one leverage entry under its own
 * payload type. Log passes the nested object to the builder as one property.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoGetDynamicLeverageByIDRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_GET_DYNAMIC_LEVERAGE_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_DYNAMIC_LEVERAGE_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required on the wire, but the property starts null until a caller or the deserializer
        /// assigns it.
        /// </summary>
        [ProtoMember(2, Name = @"leverage", IsRequired = true)]
        public ProtoDynamicLeverage Leverage { get; set; }

        /// <summary>
        /// Casts the enum to its unsigned number for consumers of IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(Leverage, nameof(Leverage));
        }
    }
}
