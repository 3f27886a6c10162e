using ProtoBuf;

namespace Core.Protobuf.Server
{
    /// <summary>
    /// Only the first value is explicit, and the rest count up from it: METALS is 2 and OTHER is 7.
    /// Reordering silently shifts them.
    /// </summary>
    [ProtoContract]
    public enum ProtoAssetType
    {
        PROTO_FOREX = 1,    /*Forex, stocks points, е.g. major or minor currency pairs like USD/EUR.*/
        PROTO_METALS,       /*Metals, e.g. gold, silver, palladium.*/
        PROTO_INDICES,      /*Stock market indices, e.g. CAC40.*/
        PROTO_COMMODITY,    /*Commodity, e.g. natural gas, sugar, wheat.*/
        PROTO_STOCK,        /*Stock market shares, e.g. Adidas, BMW, e.t.c.*/
        PROTO_CRYPTO,       /*Cryptocurrency, e.g. BTC/USD.*/
        PROTO_OTHER         /*All other symbols that don't fit in previous categories, e.g. Bond Futures*/
    }
}
