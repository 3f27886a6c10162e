/*
 * Holds the blotter filter criteria carried by the filter update request and the filter update
 * event, as a protobuf-net contract. Repeated fields typed as lists are created empty and exposed
 * without setters, so deserialization adds into those same instances and readers never see null.
 * The three long arrays instead start null and are only filled when assigned or read from the
 * wire. Fields with unknown tags are kept in an extension object, and logging lists every property
 * by name in alphabetical order.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [DebuggerDisplay("Assets:{Assets};AutochartistSymbols:{AutochartistSymbols};BrokerMessage:{BrokerMessage};ExcludedPushTypes:{ExcludedPushTypes};ExcludedTypes:{ExcludedTypes};TraderLoginsBlackList:{TraderLoginsBlackList};TraderLoginsWhiteList:{TraderLoginsWhiteList};TradingAccountBlackList:{TradingAccountBlackList};TradingAccountWhiteList:{TradingAccountWhiteList};TradingCentralSymbols:{TradingCentralSymbols};Watchlists:{Watchlists}")]
    [ProtoContract]
    public class ProtoBlotterFilter : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Storage for data under tags this class does not declare; it stays null until
        /// protobuf-net asks for it to be created.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// No setter, so this instance is the one callers and the deserializer add to; tag 2 below
        /// follows the same pattern with its own separate list.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "excludedTypes")]
        public List<ProtoBlotterItemType> ExcludedTypes { get; } = new List<ProtoBlotterItemType>();

        [ProtoMember(2, IsRequired = false, Name = "excludedPushTypes")]
        public List<ProtoBlotterItemType> ExcludedPushTypes { get; } = new List<ProtoBlotterItemType>();

        /// <summary>
        /// The three string lists at tags 6 to 8 are independent repeated fields; an empty list
        /// writes nothing for its tag.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "assets")]
        public List<string> Assets { get; } = new List<string>();

        [ProtoMember(7, IsRequired = false, Name = "tradingCentralSymbols")]
        public List<string> TradingCentralSymbols { get; } = new List<string>();

        [ProtoMember(8, IsRequired = false, Name = "autochartistSymbols")]
        public List<string> AutochartistSymbols { get; } = new List<string>();

        /// <summary>
        /// White and black account lists are separate repeated fields, each entry being a login,
        /// broker name and optional environment as defined in ProtoBlotterTradingAccount.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = "tradingAccountWhiteList")]
        public List<ProtoBlotterTradingAccount> TradingAccountWhiteList { get; } = new List<ProtoBlotterTradingAccount>();

        [ProtoMember(10, IsRequired = false, Name = "tradingAccountBlackList")]
        public List<ProtoBlotterTradingAccount> TradingAccountBlackList { get; } = new List<ProtoBlotterTradingAccount>();

        [ProtoMember(11, IsRequired = false, Name = "brokerMessage")]
        public List<ProtoBlotterFilterBrokerMessage> BrokerMessage { get; } = new List<ProtoBlotterFilterBrokerMessage>();

        /// <summary>
        /// Tags 3 to 5 are declared after tag 11, but the wire layout follows tag numbers, not the
        /// order of declaration in source.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "traderLoginsWhiteList")]
        [Obsolete]
        public long[] TraderLoginsWhiteList { get; set; }

        /// <summary>
        /// Marked Obsolete, so any use from code raises a compiler warning, yet it is still
        /// written, read and logged like the live fields.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "traderLoginsBlackList")]
        [Obsolete]
        public long[] TraderLoginsBlackList { get; set; }

        /// <summary>
        /// Unlike the lists above, this array is null until assigned or read, so code reading
        /// Watchlists must check for null.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = "watchlists")]
        public long[] Watchlists { get; set; }

        /// <summary>
        /// Explicit implementation, so it is reachable only through an ILoggableProtoObject
        /// reference; every property, arrays included, goes through ListProperty with
        /// ListPropertyOptions.None.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .ListProperty(Assets, "Assets", ListPropertyOptions.None)
                .ListProperty(AutochartistSymbols, "AutochartistSymbols", ListPropertyOptions.None)
                .ListProperty(BrokerMessage, "BrokerMessage", ListPropertyOptions.None)
                .ListProperty(ExcludedPushTypes, "ExcludedPushTypes", ListPropertyOptions.None)
                .ListProperty(ExcludedTypes, "ExcludedTypes", ListPropertyOptions.None)
                .ListProperty(TraderLoginsBlackList, "TraderLoginsBlackList", ListPropertyOptions.None)
                .ListProperty(TraderLoginsWhiteList, "TraderLoginsWhiteList", ListPropertyOptions.None)
                .ListProperty(TradingAccountBlackList, "TradingAccountBlackList", ListPropertyOptions.None)
                .ListProperty(TradingAccountWhiteList, "TradingAccountWhiteList", ListPropertyOptions.None)
                .ListProperty(TradingCentralSymbols, "TradingCentralSymbols", ListPropertyOptions.None)
                .ListProperty(Watchlists, "Watchlists", ListPropertyOptions.None);

        /// <summary>
        /// protobuf-net calls this to store or fetch unknown-tag data; with createIfMissing false
        /// the result can be null when none was read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
