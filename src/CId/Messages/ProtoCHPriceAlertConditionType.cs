/*
 * Two price-alert comparison kinds, encoded on the wire as 1 and 2.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public enum ProtoCHPriceAlertConditionType
    {
        PRICE_CONDITION_GREATER_OR_EQUAL = 1,

        PRICE_CONDITION_LESS_OR_EQUAL = 2
    }
}
