/*
 * Request for a list of orders inside a time window, optionally for one trader, with the usual
 * optional payload-type tag. Both timestamps are required and always written, while TraderId
 * follows the nullable-plus-ShouldSerialize pattern and is sent only after being assigned. The
 * class implements IProtoPerTraderListRequest and IProtoHistoryListReq, and its logging hook
 * records the trader id with its presence flag before the two timestamps.
 */
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoOrderManagerListReq : IExtensible, IHasPayloadType, IProtoPerTraderListRequest, IProtoHistoryListReq, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Null until TraderId is set; ResetTraderId returns it to null, which drops field 4 from
        /// the output.
        /// </summary>
        private long? __pbn__TraderId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ORDER_MANAGER_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_ORDER_MANAGER_LIST_REQ;
            }
            set => 
                this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => 
            this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = null;
        }

        /// <summary>
        /// Required; nothing here checks the two bounds against each other.
        /// </summary>
        [ProtoMember(2, Name="fromTimestamp", IsRequired=true)]
        public long FromTimestamp { get; set; }

        [ProtoMember(3, Name="toTimestamp", IsRequired=true)]
        public long ToTimestamp { get; set; }

        /// <summary>
        /// Reads 0 when no trader was given, so use ShouldSerializeTraderId to tell an unset id
        /// from an explicit 0.
        /// </summary>
        [ProtoMember(4, Name="traderId")]
        public long TraderId
        {
            get => 
                this.__pbn__TraderId ?? 0;
            set => 
                this.__pbn__TraderId = new long?(value);
        }

        public bool ShouldSerializeTraderId() => 
            this.__pbn__TraderId != null;

        public void ResetTraderId()
        {
            this.__pbn__TraderId = null;
        }

        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // The presence flag is passed with TraderId, so the log can show whether it was
            // assigned; both timestamps go through TimestampProperty.
            protoLogger.Property<long>(this.TraderId, this.ShouldSerializeTraderId(), "TraderId").TimestampProperty(this.FromTimestamp, "FromTimestamp").TimestampProperty(this.ToTimestamp, "ToTimestamp");
        }
    }
}
