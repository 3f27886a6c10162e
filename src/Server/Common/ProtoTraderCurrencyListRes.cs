/*
 * Response carrying its payload type and a repeated list of currencies in field 2. The payload
 * type reads as this response's constant when unset, and is serialized only after being set. The
 * list is get-only and filled by protobuf-net. The explicit Log implementation hands the list to
 * the builder.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("Currency:{Currency};PayloadType:{PayloadType}")]
    public class ProtoTraderCurrencyListRes : IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_TRADER_CURRENCY_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_CURRENCY_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Starts empty and is never replaced. Each tag 2 item read from the wire is added, so an
        /// empty response leaves it with zero entries.
        /// </summary>
        [ProtoMember(2, Name = "currency")]
        public List<ProtoCurrency> Currency { get; } = new List<ProtoCurrency>();

        void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            // Logged with ListPropertyOptions.None. Only the currency list is written; the payload
            // type is not.
            builder.ListProperty(Currency, nameof(Currency), global::Core.Protobuf.Common.ListPropertyOptions.None);
        }

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
