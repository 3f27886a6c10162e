/*
 * Reports a liquidity feed's state as a protobuf-net contract: four flags, logged on and enabled
 * for both pricing and trading, plus a status timestamp. Fields 2 to 6 are marked required, so
 * they are written even when false or zero. Field 1 is written only after PayloadType has been
 * assigned. The explicit ILoggableProtoObject member hands the builder each status value.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using ProtoBuf;
    using System.ComponentModel;
    using System.Diagnostics;
    
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};PricingEnabled:{PricingEnabled};PricingLoggedOn:{PricingLoggedOn};StatusTimestamp:{StatusTimestamp};TradingEnabled:{TradingEnabled};TradingLoggedOn:{TradingLoggedOn}")]
    public class ProtoLiquidityFeedStatusRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
        
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_STATUS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_STATUS_RES;
            }
            set
            {
                this.__pbn__PayloadType = value;
            }
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        /// <summary>
        /// Clearing the field makes the getter report the response type again and drops field 1
        /// from the next serialization.
        /// </summary>
        public void ResetPayloadType() => this.__pbn__PayloadType = null;

        [ProtoMember(2, Name = "pricingLoggedOn", IsRequired = true)]
        public bool PricingLoggedOn { get; set; }
        [ProtoMember(3, Name = "pricingEnabled", IsRequired = true)]
        public bool PricingEnabled { get; set; }
        [ProtoMember(4, Name = "tradingLoggedOn", IsRequired = true)]
        public bool TradingLoggedOn { get; set; }
        [ProtoMember(5, Name = "tradingEnabled", IsRequired = true)]
        public bool TradingEnabled { get; set; }
        /// <summary>
        /// Sent as a plain long; the code gives it no unit, and logging renders it through
        /// TimestampProperty instead of Property.
        /// </summary>
        [ProtoMember(6, Name = "statusTimestamp", IsRequired = true)]
        public long StatusTimestamp { get; set; }
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property<bool>(this.PricingEnabled, "PricingEnabled")
                .Property<bool>(this.PricingLoggedOn, "PricingLoggedOn")
                .TimestampProperty(this.StatusTimestamp, "StatusTimestamp")
                .Property<bool>(this.TradingEnabled, "TradingEnabled")
                .Property<bool>(this.TradingLoggedOn, "TradingLoggedOn");
        }
        /// <summary>
        /// The cast yields the enum's numeric value, so an unset type and an explicitly assigned
        /// default give the same number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)(this.PayloadType);
    }
}
