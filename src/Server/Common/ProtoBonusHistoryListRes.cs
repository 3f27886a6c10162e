/*
 * Returns a page of a trader's bonus deposit and withdrawal entries as a protobuf-net message and
 * exposes them through the chunked list response interface. The entry list is created with the
 * object and filled in place on deserialization, and GetItems hands that same list to generic
 * callers. HasMore travels alongside the entries. Optional scalars keep nullable fields, so only
 * assigned values are serialized.
 */
using ProtoBuf;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoBonusHistoryListRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.IChunkyListResponse<ProtoBonusDepositWithdraw>, Core.Protobuf.Common.ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_BONUS_HISTORY_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Falls back to the bonus history response value while the backing field is null,
            // including after ResetPayloadType.
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_BONUS_HISTORY_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"traderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TraderId { get { return __pbn__TraderId.GetValueOrDefault(); } set { __pbn__TraderId = value; } }
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;
        private long? __pbn__TraderId;

        [global::ProtoBuf.ProtoMember(3, Name = @"bonusDepositWithdraw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoBonusDepositWithdraw> BonusDepositWithdraw { get; } = new List<ProtoBonusDepositWithdraw>();

        /// <summary>
        /// Optional here: an unset flag reads false and is left out of the output, while an
        /// explicit false is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"hasMore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool HasMore { get { return __pbn__HasMore.GetValueOrDefault(); } set { __pbn__HasMore = value; } }
        public bool ShouldSerializeHasMore() => __pbn__HasMore != null;
        public void ResetHasMore() => __pbn__HasMore = null;
        private bool? __pbn__HasMore;

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
        /// <summary>
        /// Returns the live list rather than a copy, so items added or removed through this result
        /// change what the message serializes.
        /// </summary>
        public IList<ProtoBonusDepositWithdraw> GetItems() => BonusDepositWithdraw;
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId))
            .Property(HasMore, ShouldSerializeHasMore(), nameof(HasMore))
            .ListProperty(BonusDepositWithdraw, nameof(BonusDepositWithdraw));
    }
}
