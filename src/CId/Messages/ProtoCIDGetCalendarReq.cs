/*
 * Wire contract for a calendar query: a required time window given as two millisecond timestamps,
 * plus optional filters for currency, country, volatility and news type. Repeated fields sit in
 * get-only lists created up front, so deserialization appends into them and an empty list means no
 * values were sent. Logging converts the timestamps to DateTime and also records the raw numbers.
 */
using System;
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDGetCalendarReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_GET_CALENDAR_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_GET_CALENDAR_REQ;
            set => payloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return payloadType.HasValue;
        }

        public void ResetPayloadType()
        {
            payloadType = null;
        }

        [ProtoMember(2, Name = "fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }

        [ProtoMember(3, Name = "toTimestamp", IsRequired = true)]
        public long ToTimestamp { get; set; }

        [ProtoMember(4, Name = "currency")]
        public List<string> Currency { get; } = new List<string>();

        [ProtoMember(5, Name = "country")]
        public List<string> Country { get; } = new List<string>();

        /// <summary>
        /// Unlike the other repeated fields this is a settable array, so it stays null until it is
        /// assigned or filled by the serializer.
        /// </summary>
        [ProtoMember(6, Name = "volatility")]
        public int[] Volatility { get; set; }

        [ProtoMember(7, Name = "newsType")]
        public List<ProtoCIDNewsType> NewsType { get; } = new List<ProtoCIDNewsType>();

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// Interprets FromTimestamp as milliseconds through the helper. It has no ProtoMember, so
        /// it is never serialized and serves only Log.
        /// </summary>
        private DateTime From => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(FromTimestamp);

        private DateTime To => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(ToTimestamp);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Of the filters only Currency is written to the log; Country, Volatility and NewsType
            // are left out.
            protoLogger
                .Property(From)
                .Property(To)
                .Property(FromTimestamp)
                .Property(ToTimestamp)
                .ListProperty(Currency);
        }
    }
}
