/*
 * Sealed protobuf-net reply listing ProtoCurrency entries in field 2, behind a payload type in
 * field 1. The payload type defaults to PROTO_CURRENCY_LIST_RES and is encoded only once set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public sealed class ProtoCurrencyListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null marks the payload type as unset. ResetPayloadType restores that state, so the field
        /// is dropped from the next encoding.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CURRENCY_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CURRENCY_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;


        [ProtoMember(2, Name = @"currency")]
        public List<ProtoCurrency> Currency { get; } = new List<ProtoCurrency>();

        /// <summary>
        /// Unlike the other list replies here, this passes ListPropertyOptions.LogAll to the
        /// builder.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(Currency, nameof(Currency), ListPropertyOptions.LogAll);
    }
}
