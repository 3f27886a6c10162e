/*
 * Protobuf-net response with no fields beyond its payload type, which reads as
 * PROTO_CHANGE_LIVE_TRENDBAR_RES unless set otherwise. It implements IHasPayloadType but not
 * ILoggableProtoObject, so it has no Log method.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoChangeLiveTrendbarRes : IExtensible, IHasPayloadType
    {
        /// <summary>
        /// This holds any wire fields the class does not declare, so they are kept rather than
        /// dropped. GetExtensionObject creates the storage only when createIfMissing is true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_LIVE_TRENDBAR_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_LIVE_TRENDBAR_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
