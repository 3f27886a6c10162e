/*
 * Defines the protobuf-net reply to the order list request: a page of ProtoCHOrder entries plus a
 * cursor for the next page. PayloadType and NextCursor use nullable backing fields with getter
 * defaults and ShouldSerialize checks, while the order list always exists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using GDA = global::System.ComponentModel.DefaultValueAttribute;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("NextCursor:{NextCursor};Order:{Order};PayloadType:{PayloadType}")]
    public class ProtoCHCtidTraderAccountPendingOrderListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private string __pbn__NextCursor;

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_ORDER_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_ORDER_LIST_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(3, Name = "nextCursor")]
        [DefaultValue("")]
        public string NextCursor
        {
            get => __pbn__NextCursor ?? "";
            set => __pbn__NextCursor = value;
        }

        public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;

        public void ResetNextCursor() => __pbn__NextCursor = null;

        /// <summary>
        /// Tag 2 is declared after tag 3, but protobuf-net writes fields in tag-number order, not
        /// declaration order.
        /// </summary>
        [ProtoMember(2, Name = "order")]
        public List<ProtoCHOrder> Order { get; } = new List<ProtoCHOrder>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(NextCursor, ShouldSerializeNextCursor(), nameof(NextCursor))
                .ListProperty(Order, nameof(Order));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
