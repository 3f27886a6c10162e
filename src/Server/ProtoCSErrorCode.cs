using ProtoBuf;

namespace Core.Protobuf.Server
{
    /// <summary>
    /// These are explicit wire numbers shared with the peer. Never renumber or reuse a value,
    /// because old messages would then decode to the wrong error. The value 15 is not assigned, so
    /// the sequence jumps from 14 to 16. Codes start at 1, so 0 is not a named error.
    /// </summary>
    [ProtoContract]
    public enum ProtoCSErrorCode
    {
        NOT_ENOUGH_MONEY = 1,               /* There is not enough money for a new position. */
        NOT_ENOUGH_RIGHTS = 2,              /* The trader does not have enough rights to perform operation. */
        AUTHENTICATION_FAILED = 3,          /* The authentication has failed. */
        POSITION_NOT_FOUND = 4,             /* The position has not been found. */
        POSITION_LOCKED = 5,                /* The position is under change now, try again later. */
        CHANGE_BALANCE_BAD_AMOUNT = 6,      /* Can not change balance by specified amount. */
        NO_QUOTES = 7,                      /* There is no data for the specified symbol. */
        TRADING_DISABLED = 8,               /* Trading for the specified symbol is disabled. */
        TRADING_NOT_ALLOWED = 9,            /* Trading is not allowed. */
        TRADING_BAD_VOLUME = 10,            /* The volume is lower than minimal one or higher than maximal one. */
        TRADER_NOT_FOUND = 11,              /* The trader with specified login has not been found. */
        TRADER_GROUP_NOT_FOUND = 12,        /* The group of the specified user has not been found. */
        RECONCILIATION_IN_PROGRESS = 13,    /* The reconcile is not possible because quotes arrived too fast, try again later. */
        ALREADY_LOGGED_IN = 14,             /* A user with specified login is already logged in. */
        /// <summary>
        /// This comes right after 14; the number 15 is left unassigned.
        /// </summary>
        TOO_MANY_POSITIONS = 16,            /* The trader has too many positions. */
        ORDER_NOT_FOUND = 17,               /* The order with specified id has not been found. */
        TRADING_BAD_STOPS = 18,             /* The stop is too close to market. */
        ALREADY_DELETED = 19,               /* The order has been deleted already. */
        WRONG_LEVERAGE = 20,                /* The leverage has been changed in-flight. */
        TRADING_BAD_EXPIRATION_DATE = 21,   /* Wrong order expiration date (order has expired). */
        ALREADY_SUBSCRIBED = 22,            /* The trader has been subscribed already to the specified symbol. */
        /// <summary>
        /// The limit stated here is one request per 200 ms, which is at most 5 requests per second.
        /// </summary>
        REQUEST_FREQUENCY_EXCEEDED = 23,    /* Max request frequency exceeded (200ms per request). */
        POSITION_NOT_OPEN = 24,             /* The position is not open. */
        /// <summary>
        /// Request timestamps must increase strictly, so an equal timestamp is rejected too.
        /// </summary>
        WRONG_TIME_SEQUENCE = 25,           /* The request is rejected because its timestamp is not greater than the timestamp of the last request. */
        FORBID_WITH_TRADING_ENABLED = 26,   /* The requested action is forbidden if the user is active and has enabled trading. */
        INCORRECT_POSITION_ID = 27,         /* The position id is incorrect. */
        TRADER_HAS_POSITIONS = 28,          /* The trader cannot be moved to the specified trader group because there are open positions in the moving trader*/
        UNKNOWN_LIQIDITY_FEED = 29,         /* The action cannot be performed because the price feed is not available. */
        ASSET_CLASS_ALREADY_EXIST = 30,     /* The asset class with the specified name already exists. */
        ASSET_CLASS_IS_NOT_EMPTY = 31,      /* The asset class cannot be deleted because there are some assets in the specified asset class. */
        TRADING_BAD_PRICES = 32,            /* The price of this limit order does not match to the limit order rules. For buy limit order: price of limit order should be lower than market price; for sell limit order: price of limit order should be greater than market price. */
        UNABLE_TO_FORWARD_COMMAND = 33,     /* The action cannot be performed because gateway to other server is not available. Please, try again later. */
        UNKNOWN_SYMBOL = 34,                /* The symbol is unknown. */
        INCORRECT_BOUNDARIES = 35,          /* The requested data range is incorrect. */
        SYMBOL_NOT_FOUND = 36,              /* The symbol does not belong to specified asset class. */
        DEAL_NOT_FOUND = 37,                /* The deal with specified id has not been found. */
        POSITION_CONCURRENT_CHANGE = 38,    /* A concurrent change of a position. */
        NOT_INTRODUCING_BROKER = 39,        /* The introducing broker group is not found. */
        INTRODUCING_BROKER_CYCLE = 40,      /* The change of introducing brokers cause a cycle. */
        UNABLE_TO_CANCEL_ORDER = 41,        /* The order cannot be cancelled because it has just executed. */
        UNABLE_TO_AMEND_ORDER = 42,         /* The order cannot be amended because it has just executed. */
        UNKNOWN_DEPOSIT_CURRENCY = 43,      /* The deposit currency is unknown. */
        DEPOSIT_CURRENCY_NOT_ALLOWED = 44,  /* The account currency has to match with the group deposit currency. */
        SHORT_SELLING_NOT_ALLOWED = 45,     /* The short selling is not allowed for the specified symbol. */
        CHANGE_BONUS_BAD_AMOUNT = 46,       /* Cannot change bonus by the specified amount. */
        SERVER_IS_UNDER_MAINTENANCE = 47,   /* The server is currently under maintenance. */
        TRADING_BAD_STAKE = 48,             /* The stake value that comes from the client is incorrect or is not supplied. */
        GUI_SETTINGS_NOT_FOUND = 49,        /* The corresponding GUI settings are not found. */
        PROTECTION_IS_TOO_CLOSE_TO_MARKET = 50, /* Await market prices equal or above trader defined SL / TP. */
        ORDER_TYPE_NOT_ALLOWED = 51,            /* The requested order type is not allowed for this asset. */
        INVALID_DATA = 52,          /* The server knows the command but cannot execute it because of invalid data. */
        NO_SUCH_LOGIN = 53,         /* The specified login is not valid or the user does not exit (which can be caused by migration). */
        MAX_EXPOSURE_REACHED = 54,  /* Maximal exposure is reached. */
        PENDING_EXECUTION = 55,     /* An order or position close command is currently being executed. */
        FORBID_WITH_SUBSCRIPTION_ENABLED = 56,  /* The requested action is forbidden if the user has enabled subscribe to spots. */
        NOT_SUBSCRIBED_TO_SPOTS = 57,   /* Trader is not subscribed to spots. */
        DAILY_EQUITY_NOT_FOUND = 58,    /* The daily equity is not found. */
        STRATEGY_NOT_FOUND = 59,        /* The strategy with the specified name is not found. */
        SYMBOL_NAME_ALREADY_EXIST = 60, /* Symbol with the specified name already exists. */
        HIDDEN_HISTORY = 61,        /* The corresponding history is hidden. */
        OPERATION_NOT_ALLOWED = 62, /* The operation is not allowed. */
        CHANNEL_IS_BLOCKED = 63,    /* The corresponding channel is blocked. */
        NOT_SUBSCRIBED_TO_DEPTHS = 64, /* The trader is not subscribed to the depths quotes of the specified symbol id. */
        SQA_NOT_ACTIVATED = 65,     /* SQA is not activated for the trader. */
        SQA_ALREADY_ACTIVATED = 66, /* SQA is already activated for the trader. */
        CONNECTIONS_LIMIT_EXCEEDED = 67,  /* To many connections for specified login. */
        WORSE_GSL_NOT_ALLOWED = 68, /* The corresponding guaranteed stop loss cannot be applied because it is worse than allowed for the group. */
        SYMBOL_HAS_HOLIDAY = 69,    /* The symbol has a scheduled trading holiday on the specified time. */
        /// <summary>
        /// These placeholders keep 70 to 72 taken so that later codes do not collide with them.
        /// </summary>
        RESERVED_3 = 70,            /* Reserved error code 3. */
        RESERVED_4 = 71,            /* Reserved error code 4. */
        RESERVED_5 = 72,            /* Reserved error code 5. */
    }
}
