/*
 * Defines the country list response, payload type CID_GET_COUNTRY_LIST_RES, which carries a
 * repeated list of ProtoCIDCountry entries as tag 2. The payload type uses a nullable backing
 * field with a default. Unknown wire fields are kept in extension data, and logging is reachable
 * only through the ILoggableProtoObject interface.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Countries:{Countries};PayloadType:{PayloadType}")]
    public partial class ProtoCIDCountryListRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_COUNTRY_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_COUNTRY_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"countries")]
        public List<ProtoCIDCountry> Countries { get; } = new List<ProtoCIDCountry>();

        /// <summary>
        /// Explicit implementation, so callers need an ILoggableProtoObject reference; only
        /// Countries is passed, through ListProperty with ListPropertyOptions.None.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.ListProperty(Countries, nameof(Countries), ListPropertyOptions.None);
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

    }
}
