/*
 * Protobuf-net event that pairs a ProtoAssetClass with a ProtoCrudOperation describing what was
 * done to it. Both fields are marked required, so they are written even when they hold their
 * defaults. PayloadType falls back to PROTO_ASSET_CLASS_CHANGED_EVENT while unset. Log emits the
 * asset class first and then the operation.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoAssetClassChangedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The field is nullable so an unset payload type can be told apart from an assigned one.
        /// While it is null, ShouldSerializePayloadType returns false and protobuf-net skips field
        /// 1.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ASSET_CLASS_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ASSET_CLASS_CHANGED_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The property has no initializer, so it stays null until assigned.
        /// </summary>
        [ProtoMember(2, Name = @"assetClass", IsRequired = true)]
        public ProtoAssetClass AssetClass { get; set; }

        [ProtoMember(3, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(AssetClass, "AssetClass")
            .Property(Operation, "Operation");
    }
}
