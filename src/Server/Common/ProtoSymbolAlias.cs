/*
 * Defines a protobuf-net message that maps a symbol ID and name to its names in the Autochartist
 * and TradingCentral systems. Both aliases are optional strings with nullable backing fields. The
 * getters turn null into "", and the ShouldSerialize methods, which protobuf-net finds by name,
 * write an alias only when it was assigned. The logging method forwards the same presence flags,
 * so an unset alias and an empty one stay distinguishable.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable SA1170
#pragma warning disable SA1200
#pragma warning disable SA1201
#pragma warning disable SA1204
#pragma warning disable SA1401
#pragma warning disable SA1507
#pragma warning disable SA1649

namespace Core.Protobuf.Server.Common
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Text;
    using global::System.Linq;
    using global::Core.Protobuf.Common;
    using Reader = global::ProtoBuf.ProtoReader;
    using Writer = global::ProtoBuf.ProtoWriter;
    using Serializer = global::ProtoBuf.Serializer;

    /// <summary>
    /// Describes symbol alias
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("AutochartistAlias:{AutochartistAlias};Id:{Id};Name:{Name};TradingCentralAlias:{TradingCentralAlias}")]
    public class ProtoSymbolAlias : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields whose tags this contract does not declare, so they are written back out
        /// after being read.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unique ID of a symbol
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"id", IsRequired = true)]
        public long Id { get; set; }

        /// <summary>
        /// Unique symbol name
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"name", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Symbol name in a third-party Autochartist system
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"autochartistAlias", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AutochartistAlias
        {
            get => __pbn__AutochartistAlias ?? "";
            set => __pbn__AutochartistAlias = value;
        }
        /// <summary>
        /// Example: a symbol read with no autochartistAlias field leaves the backing field null, so
        /// this returns false and the alias is not written again; assigning "" would make it true.
        /// </summary>
        public bool ShouldSerializeAutochartistAlias() => __pbn__AutochartistAlias != null;
        public void ResetAutochartistAlias() => __pbn__AutochartistAlias = null;
        private string __pbn__AutochartistAlias;

        /// <summary>
        /// Symbol name in a third-party TradingCentral system
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"tradingCentralAlias", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TradingCentralAlias
        {
            get => __pbn__TradingCentralAlias ?? "";
            set => __pbn__TradingCentralAlias = value;
        }
        /// <summary>
        /// Same rule as the Autochartist alias: presence follows null, and ResetTradingCentralAlias
        /// restores the unset state.
        /// </summary>
        public bool ShouldSerializeTradingCentralAlias() => __pbn__TradingCentralAlias != null;
        public void ResetTradingCentralAlias() => __pbn__TradingCentralAlias = null;
        private string __pbn__TradingCentralAlias;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Id and Name are required and logged without a flag. Name has no initializer or null
            // substitution, so the builder receives null if it was never assigned.
            builder
                .Property(AutochartistAlias, ShouldSerializeAutochartistAlias(), nameof(AutochartistAlias))
                .Property(Id, nameof(Id))
                .Property(Name, nameof(Name))
                .Property(TradingCentralAlias, ShouldSerializeTradingCentralAlias(), nameof(TradingCentralAlias));
        }
    }
}

#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore SA1170
#pragma warning restore SA1200
#pragma warning restore SA1201
#pragma warning restore SA1204
#pragma warning restore SA1401
#pragma warning restore SA1507
#pragma warning restore SA1649
