/*
 * Defines a protobuf-net request with a payload type in field 1 and an optional locale string in
 * field 2. Each uses a nullable backing field with ShouldSerialize and Reset methods, so the
 * property reads a default when unset but is written only after being assigned. Log reports the
 * locale together with whether it was set.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Locale:{Locale};PayloadType:{PayloadType}")]
    public class ProtoFavoriteLightSymbolsReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_FAVORITE_LIGHT_SYMBOL_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_FAVORITE_LIGHT_SYMBOL_LIST_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return __pbn__PayloadType != null;
        }

        public void ResetPayloadType()
        {
            __pbn__PayloadType = (ProtoCSPayloadType?)null;
        }

        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"locale")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Locale
        {
            // A null backing field reads as an empty string. Assigning "" explicitly makes
            // ShouldSerializeLocale true, so an empty field 2 is sent even though the getter
            // returns the same value as when unset.
            get => __pbn__Locale ?? "";
            set => __pbn__Locale = value;
        }

        public bool ShouldSerializeLocale()
        {
            return __pbn__Locale != null;
        }

        public void ResetLocale()
        {
            __pbn__Locale = null;
        }

        private string __pbn__Locale;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The presence flag goes with the value because Locale alone cannot distinguish an
            // unset locale from one set to empty.
            builder
                .Property(Locale, ShouldSerializeLocale(), nameof(Locale));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
