using System;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDLogRecordListReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private int? __pbn__Limit;
        private long? __pbn__UserId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_LOG_RECORD_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_LOG_RECORD_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }

        [ProtoMember(2, Name = "fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }

        [ProtoMember(3, Name = "toTimestamp", IsRequired = true)]
        public long ToTimestamp { get; set; }

        [ProtoMember(4, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        [ProtoMember(5, Name = "limit")]
        public int Limit
        {
            get { return __pbn__Limit.GetValueOrDefault(); }
            set { __pbn__Limit = value; }
        }
        public bool ShouldSerializeLimit() { return __pbn__Limit != null; }
        public void ResetLimit() { __pbn__Limit = null; }
                
        [ProtoMember(6, Name = "userId")]
        public long UserId
        {
            get { return __pbn__UserId.GetValueOrDefault(); }
            set { __pbn__UserId = value; }
        }
        public bool ShouldSerializeUserId() { return __pbn__UserId != null; }
        public void ResetUserId() { __pbn__UserId = null; }

        uint IHasPayloadType.PayloadType
        {
            get { return (uint) this.PayloadType; }
        }

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(BrokerName, nameof(BrokerName))
                .Property(FromTimestamp, nameof(FromTimestamp))
                .Property(Limit, ShouldSerializeLimit(),nameof(Limit))
                .Property(ToTimestamp, nameof(ToTimestamp));
        }

        public void SetFrom(DateTime value)
        {
            FromTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
        }
        public void SetTo(DateTime value)
        {
            ToTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
        }
    }
}
