/*
 * Returns one page of a trader's deposit and withdrawal records as a protobuf-net message,
 * together with a HasMore flag. TraderId and HasMore have nullable backing fields, so protobuf-net
 * writes them only once they are assigned. The record list is a repeated field that is never null.
 * Log reports HasMore and TraderId with their presence flags, then the list.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoBalanceHistoryListRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_BALANCE_HISTORY_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_BALANCE_HISTORY_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"traderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TraderId { get { return __pbn__TraderId.GetValueOrDefault(); } set { __pbn__TraderId = value; } }
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;
        private long? __pbn__TraderId;

        [global::ProtoBuf.ProtoMember(3, Name = @"depositWithdraw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoDepositWithdraw> DepositWithdraw { get; } = new List<ProtoDepositWithdraw>();
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"hasMore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool HasMore { get { return __pbn__HasMore.GetValueOrDefault(); } set { __pbn__HasMore = value; } }
        public bool ShouldSerializeHasMore() => __pbn__HasMore != null;
        public void ResetHasMore() => __pbn__HasMore = null;
        private bool? __pbn__HasMore;


        /// <summary>
        /// The enum is cast so that callers through IHasPayloadType get its numeric value. When
        /// PayloadType was never set, that value is the balance history response default.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(HasMore, ShouldSerializeHasMore(), nameof(HasMore))
            .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId))
            .ListProperty(DepositWithdraw, nameof(DepositWithdraw));
    }
}
