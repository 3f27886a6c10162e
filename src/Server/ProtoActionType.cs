/*
 * Kinds of trading action numbered 1 to 9, covering stop-loss/take-profit changes, closing and new
 * orders, cancelling or amending pending orders, and OCO links; zero has no member.
 */
using ProtoBuf;

namespace Core.Protobuf.Server
{
    [ProtoContract]
    public enum ProtoActionType
    {
        ACTION_CREATE_STOP_LOSS_TAKE_PROFIT = 1,
        ACTION_AMEND_STOP_LOSS_TAKE_PROFIT = 2,
        ACTION_CANCEL_STOP_LOSS_TAKE_PROFIT = 3,
        ACTION_CREATE_CLOSING_ORDER = 4,
        ACTION_CREATE_ORDER = 5,
        ACTION_CANCEL_PENDING_ORDER = 6,
        ACTION_AMEND_OPEN_PENDING_ORDER = 7,
        ACTION_CREATE_OCO_LINK = 8,
        ACTION_CANCEL_OCO_LINK = 9
    }
}
