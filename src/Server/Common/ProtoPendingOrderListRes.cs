/*
 * Returns one trader's pending orders as a protobuf-net message, together with a required HasMore
 * flag. TraderId follows the optional pattern, with a nullable backing field and a
 * ShouldSerialize/Reset pair. The orders are a repeated list filled in place, and HasMore is
 * always written. Logging goes through the explicit ILoggableProtoObject member and reports
 * TraderId with its presence flag.
 */
using ProtoBuf;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [System.Diagnostics.DebuggerDisplay("HasMore:{HasMore};Order:{Order};PayloadType:{PayloadType};TraderId:{TraderId}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoPendingOrderListRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PENDING_ORDER_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PENDING_ORDER_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Assigning any value, 0 included, marks the id as present. ResetTraderId makes it read 0
        /// and drop out of the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"traderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TraderId { get { return __pbn__TraderId.GetValueOrDefault(); } set { __pbn__TraderId = value; } }
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;
        private long? __pbn__TraderId;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoOrder> Order { get; } = new List<ProtoOrder>();
        /// <summary>
        /// A required plain bool, so false is written too and there is no unset state.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"hasMore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool HasMore { get; set; }
        void Core.Protobuf.Common.ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(HasMore, nameof(HasMore))
            .ListProperty(Order, nameof(Order))
            .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId));

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
