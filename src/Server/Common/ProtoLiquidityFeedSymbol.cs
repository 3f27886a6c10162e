/*
 * Protobuf-net contract linking a symbol to a liquidity feed: ids for the symbol, the feed and the
 * link itself, price and trade aliases, a send-in-lots switch, two timeouts, and an optional lot
 * size and product. Required members are plain auto-properties that are always written and read 0
 * or false when never assigned, so their presence cannot be told. Optional members keep nullable
 * backing fields with ShouldSerialize and Reset methods. The explicit Log implementation passes
 * every property to an IProtoLogBuilder and adds a presence flag only for the optional ones.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Core.Protobuf.Server.Common
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.IO;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::ProtoBuf;

    /// <summary>
    /// Debugger summary built from the getters, so optional fields left unset appear as "" or 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay(
                                               "DealExpirationTimeout:{DealExpirationTimeout};LiquidityFeedId:{LiquidityFeedId};" +
                                               "LiquidityFeedSymbolId:{LiquidityFeedSymbolId};LpLotSize:{LpLotSize};NoQuoteTimeout:{NoQuoteTimeout};" + 
                                               "PriceAlias:{PriceAlias};Product:{Product};SendInLots:{SendInLots};SymbolId:{SymbolId};TradeAlias:{TradeAlias}"
                                               )]
    public class ProtoLiquidityFeedSymbol : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject 
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// Required, so it is written on every serialize, including the value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"symbolId", IsRequired = true)]
        public int SymbolId { get; set; }
        
        /// <summary>
        /// Null means no alias was supplied; PriceAlias then reads "" and the field is left off the
        /// wire.
        /// </summary>
        private string __pbn__PriceAlias;
        [global::ProtoBuf.ProtoMember(2, Name = @"priceAlias", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PriceAlias
        {
            get { return __pbn__PriceAlias ?? ""; }
            set { __pbn__PriceAlias = value; }
        }
        
        public bool ShouldSerializePriceAlias() => __pbn__PriceAlias != null;
        public void ResetPriceAlias() => __pbn__PriceAlias = null;
        
        /// <summary>
        /// Same rules as PriceAlias: an empty string that was assigned is written, while an absent
        /// alias is not.
        /// </summary>
        private string __pbn__TradeAlias;
        [global::ProtoBuf.ProtoMember(3, Name = @"tradeAlias", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TradeAlias
        {
            get { return __pbn__TradeAlias ?? ""; }
            set { __pbn__TradeAlias = value; }
        }
        
        public bool ShouldSerializeTradeAlias() => __pbn__TradeAlias != null;
        public void ResetTradeAlias() => __pbn__TradeAlias = null;
        
        [global::ProtoBuf.ProtoMember(4, Name = @"liquidityFeedSymbolId", IsRequired = true)]
        public long LiquidityFeedSymbolId { get; set; }
        
        [global::ProtoBuf.ProtoMember(5, Name = @"liquidityFeedId", IsRequired = true)]
        public long LiquidityFeedId { get; set; }
        
        /// <summary>
        /// Required bool: false is written like true, so a reader always receives an explicit
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"sendInLots", IsRequired = true)]
        public bool SendInLots { get; set; }
        
        /// <summary>
        /// The timeouts carry no unit in this class and are passed through as raw longs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"dealExpirationTimeout", IsRequired = true)]
        public long DealExpirationTimeout { get; set; }
        
        [global::ProtoBuf.ProtoMember(8, Name = @"noQuoteTimeout", IsRequired = true)]
        public long NoQuoteTimeout { get; set; }
        
        /// <summary>
        /// Example: if LpLotSize was never set, it reads 0 and ShouldSerializeLpLotSize is false.
        /// If it was set to 0, it reads 0, the flag is true, and 0 is sent.
        /// </summary>
        private long? __pbn__LpLotSize;
        [global::ProtoBuf.ProtoMember(9, Name = @"lpLotSize", IsRequired = false)]
        public long LpLotSize
        {
            get { return __pbn__LpLotSize ?? default(long); }
            set { __pbn__LpLotSize = value; }
        }
        
        public bool ShouldSerializeLpLotSize() => __pbn__LpLotSize != null;
        public void ResetLpLotSize() => __pbn__LpLotSize = null;
        
        /// <summary>
        /// Product is a bare int rather than an enum, so any value is accepted and kept.
        /// </summary>
        private int? __pbn__Product;
        [global::ProtoBuf.ProtoMember(10, Name = @"product", IsRequired = false)]
        public int Product
        {
            get { return __pbn__Product ?? default(int); }
            set { __pbn__Product = value; }
        }
        
        public bool ShouldSerializeProduct() => __pbn__Product != null;
        public void ResetProduct() => __pbn__Product = null;

        /// <summary>
        /// Explicit interface implementation, reachable only through ILoggableProtoObject. Required
        /// properties are passed without a flag; LpLotSize, PriceAlias, Product and TradeAlias pass
        /// their ShouldSerialize result so the builder can tell an absent value from a default one.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
            => builder.Property(DealExpirationTimeout,         "DealExpirationTimeout")
                .Property(LiquidityFeedId,          "LiquidityFeedId")
                .Property(LiquidityFeedSymbolId,    "LiquidityFeedSymbolId")
                .Property(LpLotSize,                ShouldSerializeLpLotSize(), "LpLotSize")
                .Property(NoQuoteTimeout,           "NoQuoteTimeout")
                .Property(PriceAlias,               ShouldSerializePriceAlias(), "PriceAlias")
                .Property(Product,                  ShouldSerializeProduct(), "Product")
                .Property(SendInLots,               "SendInLots")
                .Property(SymbolId,                 "SymbolId")
                .Property(TradeAlias,               ShouldSerializeTradeAlias(), "TradeAlias");
            
    }
}
