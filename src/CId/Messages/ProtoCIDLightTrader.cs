/*
 * Pairs a trader id with a numeric login as a small protobuf-net message, used as the element type
 * of ProtoCIDLightCtid.Trader. Both fields are required, so each is written even when 0. Log
 * passes both to the builder as plain properties.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#pragma warning disable CS0169, CS8981
namespace Core.Protobuf.CId.Messages
{

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("TraderId:{TraderId};TraderLogin:{TraderLogin}")]
    public class ProtoCIDLightTrader : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"traderId", IsRequired = true)]
        public long TraderId { get; set; }

        /// <summary>
        /// TraderLogin is a long, not a string, and like TraderId it is always written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
            .Property(TraderId, nameof(TraderId))
            .Property(TraderLogin, nameof(TraderLogin))
            ;
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
