/*
 * Defines a protobuf-net message for a liquidity feed with three required fields (id, type, name),
 * two optional fields whose presence is tracked through nullable backing fields, a legacy symbol
 * list, and FIX settings blocks for pricing and trading. Unknown fields are kept in an extension
 * store so they survive a round-trip. The second partial part writes every property to a log
 * builder, passing presence flags for the optional ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [DebuggerDisplay("ConfigurationSuffix:{ConfigurationSuffix};Enabled:{Enabled};LiquidityFeedId:{LiquidityFeedId};Name:{Name};PricingFIXSettings:{PricingFIXSettings};ProtoLiquidityFeedSymbols:{ProtoLiquidityFeedSymbols};TradingFIXSettings:{TradingFIXSettings};Type:{Type}")]
    [ProtoContract]
    public partial class ProtoLiquidityFeed : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields that map to no member; GetExtensionObject creates it lazily only when
        /// createIfMissing is true.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Null means "not set"; the public getter substitutes an empty string.
        /// </summary>
        private string __pbn__ConfigurationSuffix;

        private bool? __pbn__Enabled;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "liquidityFeedId", IsRequired = true)]
        public long LiquidityFeedId { get; set; }

        [ProtoMember(2, Name = "type", IsRequired = true)]
        public string Type { get; set; }

        [ProtoMember(3, Name = "name", IsRequired = true)]
        public string Name { get; set; }

        [DefaultValue("")]
        [ProtoMember(10, Name = "configurationSuffix")]
        public string ConfigurationSuffix
        {
            get => __pbn__ConfigurationSuffix ?? "";
            set => __pbn__ConfigurationSuffix = value;
        }
        /// <summary>
        /// protobuf-net consults this, so an explicit "" is still written because the backing field
        /// is non-null, while Reset makes the field skipped again.
        /// </summary>
        public bool ShouldSerializeConfigurationSuffix() => __pbn__ConfigurationSuffix != null;
        public void ResetConfigurationSuffix() => __pbn__ConfigurationSuffix = null;

        [ProtoMember(12, Name = "enabled")]
        public bool Enabled
        {
            // Reads false both when unset and when explicitly false; only ShouldSerializeEnabled
            // tells them apart.
            get => __pbn__Enabled ?? false;
            set => __pbn__Enabled = value;
        }
        public bool ShouldSerializeEnabled() => __pbn__Enabled != null;
        public void ResetEnabled() => __pbn__Enabled = null;
        /// <summary>
        /// Getter-only, so deserialization appends into the preinitialized list rather than
        /// replacing it.
        /// </summary>
        [ProtoMember(13, Name = "protoLiquidityFeedSymbols")]
        [Obsolete]
        public List<ProtoLiquidityFeedSymbol> ProtoLiquidityFeedSymbols { get; } = new List<ProtoLiquidityFeedSymbol>();

        [ProtoMember(14, Name = "pricingFIXSettings")]
        public ProtoLiquidityFeedFIXSettings PricingFIXSettings { get; set; }

        [ProtoMember(15, Name = "tradingFIXSettings")]
        public ProtoLiquidityFeedFIXSettings TradingFIXSettings { get; set; }
    }
    public partial class ProtoLiquidityFeed
    {
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The optional properties pass their ShouldSerialize flags so the log can tell unset
            // from default, while the others are logged without one.
            builder
                .Property(ConfigurationSuffix, ShouldSerializeConfigurationSuffix(), nameof(ConfigurationSuffix))
                .Property(Enabled, ShouldSerializeEnabled(), nameof(Enabled))
                .Property(LiquidityFeedId, nameof(LiquidityFeedId)).Property(Name, nameof(Name))
                .Property(PricingFIXSettings, nameof(PricingFIXSettings))
                .ListProperty(ProtoLiquidityFeedSymbols, nameof(ProtoLiquidityFeedSymbols))
                .Property(TradingFIXSettings, nameof(TradingFIXSettings)).Property(Type, nameof(Type));
        }
    }
}
