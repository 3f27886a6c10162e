/*
 * Protobuf-net response message that carries a list of ProtoAsset records in repeated field 2.
 * PayloadType reads as PROTO_ASSET_BY_ID_RES until it is assigned, and it is written only after
 * assignment. Unknown wire fields are kept in extension storage, so they survive a read-then-write
 * round trip.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// In the debugger, each instance shows its Asset list and PayloadType.
    /// </summary>
    [DebuggerDisplay("Asset:{Asset};PayloadType:{PayloadType}")]
    [ProtoContract()]
    public class ProtoAssetByIdRes : IExtensible, ILoggableProtoObject, IHasPayloadType, IProtoAssetCollectionResponse
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ASSET_BY_ID_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ASSET_BY_ID_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.ListProperty(Asset, "Asset", ListPropertyOptions.None);

        /// <summary>
        /// The conversion is checked, so an enum value outside the uint range throws
        /// OverflowException instead of wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);


        /// <summary>
        /// The list is getter-only and created with the instance, so it is never null, and
        /// deserialization adds items to it. An empty list writes nothing for field 2.
        /// </summary>
        [ProtoMember(2, Name = @"asset")]
        public List<ProtoAsset> Asset { get; } = new List<ProtoAsset>();
    }
}
