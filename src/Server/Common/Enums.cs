/*
 * Declares the integer-coded enumerations carried by protobuf-net messages in the server and
 * social namespaces. They cover balance and bonus changes, orders, deals, positions, permissions,
 * result codes, settings, chart periods and algorithm status. Each enum is marked [ProtoContract],
 * and protobuf-net writes a member as its numeric value, so the numbers, not the names, are what
 * gets sent and stored. Several enums skip numbers or start above zero. Members with the same name
 * in different enums can carry different numbers, so a value only has meaning within its own enum.
 */
using ProtoBuf;
using System;
namespace Core.Protobuf.Server.Common {
	[ProtoBuf.ProtoContract()]
	public enum ProtoChangeBalanceType {
		BALANCE_DEPOSIT = 0,
		BALANCE_WITHDRAW = 1,
		BALANCE_CLOSE_POSITION = 2,
		BALANCE_DEPOSIT_STRATEGY_COMMISSION_INNER = 3,
		BALANCE_WITHDRAW_STRATEGY_COMMISSION_INNER = 4,
		BALANCE_DEPOSIT_IB_COMMISSIONS = 5,
		BALANCE_WITHDRAW_IB_SHARED_PERCENTAGE = 6,
		BALANCE_DEPOSIT_IB_SHARED_PERCENTAGE_FROM_SUB_IB = 7,
		BALANCE_DEPOSIT_IB_SHARED_PERCENTAGE_FROM_BROKER = 8,
		BALANCE_DEPOSIT_REBATE = 9,
		BALANCE_WITHDRAW_REBATE = 10,
		BALANCE_DEPOSIT_STRATEGY_COMMISSION_OUTER = 11,
		BALANCE_WITHDRAW_STRATEGY_COMMISSION_OUTER = 12,
		BALANCE_WITHDRAW_BONUS_COMPENSATION = 13,
		BALANCE_WITHDRAW_IB_SHARED_PERCENTAGE_TO_BROKER = 14,
		BALANCE_DEPOSIT_DIVIDENDS = 15,
		BALANCE_WITHDRAW_DIVIDENDS = 16,
		BALANCE_WITHDRAW_GSL_CHARGE = 17,
		BALANCE_WITHDRAW_ROLLOVER = 18,
		BALANCE_DEPOSIT_NONWITHDRAWABLE_BONUS = 19,
		BALANCE_WITHDRAW_NONWITHDRAWABLE_BONUS = 20,
		BALANCE_DEPOSIT_SWAP = 21,
		BALANCE_WITHDRAW_SWAP = 22,
		BALANCE_WITHDRAW_INVESTMENT_TO_STRATEGY = 23,
		BALANCE_DEPOSIT_FROM_INVESTOR = 24,
		BALANCE_DEPOSIT_RETURNED_INVESTMENT = 25,
		BALANCE_WITHDRAW_BY_INVESTOR = 26,
		BALANCE_DEPOSIT_MANAGEMENT_FEE = 27,
		BALANCE_WITHDRAW_MANAGEMENT_FEE = 28,
		BALANCE_DEPOSIT_PERFORMANCE_FEE = 29,
		BALANCE_WITHDRAW_FOR_SUBACCOUNT = 30,
		BALANCE_DEPOSIT_TO_SUBACCOUNT = 31,
		BALANCE_WITHDRAW_FROM_SUBACCOUNT = 32,
		BALANCE_DEPOSIT_FROM_SUBACCOUNT = 33,
		BALANCE_WITHDRAW_COPY_FEE = 34,
		BALANCE_WITHDRAW_INACTIVITY_FEE = 35,
		BALANCE_DEPOSIT_TRANSFER = 36,
		BALANCE_WITHDRAW_TRANSFER = 37,
		BALANCE_DEPOSIT_CONVERTED_BONUS = 38,
		BALANCE_DEPOSIT_NEGATIVE_BALANCE_PROTECTION = 39,
		/// <summary>
		/// The three reserved names hold 40, 41 and 42, so those numbers already decode to named
		/// members.
		/// </summary>
		BALANCE_RESERVED_1 = 40,
		BALANCE_RESERVED_2 = 41,
		BALANCE_RESERVED_3 = 42,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoChangeBonusType {
		BONUS_DEPOSIT = 0,
		BONUS_WITHDRAW = 1,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoCommissionType {
		USD_PER_MILLION_USD = 1,
		USD_PER_LOT = 2,
		PERCENTAGE_OF_VALUE = 3,
		QUOTE_CCY_PER_LOT = 4,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoCrudOperation {
		PROTO_CREATE = 1,
		PROTO_UPDATE = 3,
		PROTO_DELETE = 4,
		PROTO_UPDATE_DIFF = 5,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoDayOfWeek {
		NONE = 0,
		MONDAY = 1,
		TUESDAY = 2,
		WEDNESDAY = 3,
		THURSDAY = 4,
		FRIDAY = 5,
		SATURDAY = 6,
		SUNDAY = 7,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoDealStatus {
		FILLED = 2,
		PARTIALLY_FILLED = 3,
		REJECTED = 4,
		INTERNALLY_REJECTED = 5,
		ERROR = 6,
		MISSED = 7,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoDealType {
		MARKET_DEAL = 1,
		LIMIT_DEAL = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoExecutionPolicy {
		BOOKA = 1,
		BOOKB = 2,
		BOOKA_WITH_CONDITION = 3,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoExecutionType {
		ORDER_ACCEPTED = 2,
		ORDER_FILLED = 3,
		ORDER_REPLACED = 4,
		ORDER_CANCELLED = 5,
		ORDER_EXPIRED = 6,
		ORDER_REJECTED = 7,
		ORDER_CANCEL_REJECTED = 8,
		SWAP = 9,
		DEPOSIT_WITHDRAW = 10,
		ORDER_PARTIAL_FILL = 11,
		BONUS_DEPOSIT_WITHDRAW = 12,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoFeedbackType {
		POSITIVE = 1,
		NEGATIVE = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoGSLExecutionPolicy {
		DISABLED = 0,
		ENABLED_DECLINE_IF_A_BOOK = 1,
		ENABLED_FORCE_B_BOOK = 2,
		ENABLED_EXECUTE_INTO_SYMBOL_BOOK = 3,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoGeneratingRate {
		MANUAL = 0,
		DAILY = 1,
		WEEKLY = 2,
		MONTHLY = 3,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoLimitedRiskMarginCalculationStrategy {
		ACCORDING_TO_LEVERAGE = 0,
		ACCORDING_TO_GSL = 1,
		ACCORDING_TO_GSL_AND_LEVERAGE = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoLogRecordType {
		REQUEST = 1,
		RESPONSE = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoManagerPermission {
		ROLE_TRADER_READ = 1,
		ROLE_TRADER_CREATE = 2,
		ROLE_TRADER_EDIT = 3,
		ROLE_TRADER_DELETE = 4,
		ROLE_TRADER_CASHIER = 5,
		ROLE_TRADER_CHANGE_PASSWORD = 6,
		ROLE_TRADER_VIEWALL = 7,
		ROLE_TRADER_PHONE_TRADING = 8,
		ROLE_TRADER_BONUS_CASHIER = 9,
		ROLE_MANAGER_READ = 10,
		ROLE_MANAGER_CREATE = 11,
		ROLE_MANAGER_EDIT = 12,
		ROLE_MANAGER_DELETE = 13,
		ROLE_MANAGER_CHANGE_PASSWORD = 14,
		ROLE_FORCE_TRADING = 15,
		ROLE_GROUP_READ = 20,
		ROLE_GROUP_CREATE = 21,
		ROLE_GROUP_EDIT = 22,
		ROLE_GROUP_DELETE = 23,
		ROLE_GROUPS_SUPERVISOR = 24,
		ROLE_MANAGERS_SUPERVISOR = 25,
		ROLE_PRICE_STREAM_EDIT = 32,
		ROLE_SYMBOL_EDIT = 41,
		ROLE_SETTINGS_READ = 50,
		ROLE_SETTINGS_EDIT = 51,
		ROLE_HISTORICAL_DATA_READ = 100,
		ROLE_HISTORICAL_DATA_IMPORT = 101,
		ROLE_HISTORICAL_DATA_EXPORT = 102,
		ROLE_HISTORICAL_DATA_ADD_BAR = 103,
		ROLE_HISTORICAL_DATA_EDIT_BAR = 104,
		ROLE_HISTORICAL_DATA_DELETE_BAR = 105,
		ROLE_REPORT_READ = 110,
		ROLE_REPORT_EXPORT = 111,
		ROLE_JOURNAL_READ = 120,
		ROLE_JOURNAL_EXPORT = 121,
		ROLE_ORDER_READ = 130,
		ROLE_ORDER_EXPORT = 131,
		ROLE_POSITION_READ = 140,
		ROLE_POSITION_EXPORT = 141,
		ROLE_TRADING_HISTORY_READ = 150,
		ROLE_TRADING_HISTORY_EXPORT = 151,
		ROLE_LIQUIDITY_READ = 160,
		ROLE_LIQUIDITY_EDIT = 161,
		ROLE_EXPOSURE_READ = 170,
		ROLE_INTEGRATION_READ = 180,
		ROLE_ASSET_CLASS_EDIT = 181,
		ROLE_PB_SETTING_READ = 190,
		ROLE_PB_SETTING_WRITE = 191,
		ROLE_PRICE_FILTER_EDIT = 194,
		ROLE_TRADER_INTRODUCING_BROKER = 195,
		ROLE_GIVE_UP_REPORT_READ = 196,
		ROLE_GUI_SETTINGS_EDIT = 197,
		ROLE_REPORT = 198,
		ROLE_DEALING = 199,
		ROLE_ENTITY_BOOK_READ = 201,
		ROLE_FUNNEL_READ = 202,
		ROLE_FUNNEL_EDIT = 203,
		ROLE_HOOK_READ = 204,
		ROLE_HOOK_EDIT = 205,
		ROLE_WITHDRAWAL_REQUEST_READ = 206,
		ROLE_WITHDRAWAL_REQUEST_EDIT = 207,
		ROLE_KYC_READ = 208,
		ROLE_KYC_EDIT = 209,
		ROLE_MARKETING_LINKS_READ = 210,
		ROLE_MARKETING_LINKS_EDIT = 211,
		ROLE_USER_EXPORT = 212,
		ROLE_USER_DELETE = 213,
		ROLE_REGIONS_ADMIN = 214,
		ROLE_COPY_ADMIN = 215,
		ROLE_LIVECHAT = 216,
		ROLE_CTID_NOTIFICATIONS = 217,
		ROLE_PROFILES_EDIT = 218,
		ROLE_MARKETING_SEND_PUSH = 219,
		ROLE_MARKETING_SEND_BLOTTER_MESSAGE = 220,
		ROLE_MANAGER_CHANGE_OWN_PASSWORD = 221,
		ROLE_WHITE_LABELS_SUPERVISOR = 222,
		ROLE_REPORT_FULL_EDIT = 223,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoManualDealReason {
		MANUAL_DEAL_REASON_ALWAYS_MANUAL = 1,
		MANUAL_DEAL_REASON_VOLUME = 2,
		MANUAL_DEAL_REASON_MAX_GAP_TOLERANCE = 3,
		MANUAL_DEAL_REASON_EMPTY_DOM = 4,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoManualDealTimeoutAction {
		REJECT_RESET = 0,
		EXECUTE = 1,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoMessageToTradeReactorType {
		MOVE_TRADER_VOLUMES_EVENT = 1,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoMinCommissionType {
		CURRENCY = 1,
		QUOTE_CURRENCY = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoOrderStatus {
		/// <summary>
		/// The obsolete mark only flags uses in source code. 0 stays a member, so a decoded 0 still
		/// maps to ORDER_STATUS_CREATED.
		/// </summary>
		[Obsolete]
		ORDER_STATUS_CREATED = 0,
		ORDER_STATUS_ACCEPTED = 1,
		ORDER_STATUS_FILLED = 2,
		ORDER_STATUS_REJECTED = 3,
		ORDER_STATUS_EXPIRED = 4,
		ORDER_STATUS_CANCELLED = 5,
		ORDER_STATUS_RESERVED = 6,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoOrderTriggerMethod {
		TRADE = 1,
		OPPOSITE = 2,
		DOUBLE_TRADE = 3,
		DOUBLE_OPPOSITE = 4,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoOrderType {
		MARKET = 1,
		LIMIT = 2,
		STOP = 3,
		STOP_LOSS_TAKE_PROFIT = 4,
		MARKET_RANGE = 5,
		STOP_LIMIT = 6,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoPositionStatus {
		POSITION_STATUS_OPEN = 1,
		POSITION_STATUS_CLOSED = 2,
		POSITION_STATUS_CREATED = 3,
		POSITION_STATUS_ERROR = 4,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoQuoteType {
		BID = 1,
		ASK = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoRequestStatus {
		NEW = 0,
		APPROVED = 1,
		DECLINED = 2,
		CANCELLED = 3,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoResultCode {
		RET_OK = 0,
		RET_OK_NONE = 1,
		RET_ERROR = 2,
		RET_INVALID_DATA = 3,
		RET_TECH_PROBLEM = 4,
		RET_OLD_VERSION = 5,
		RET_NO_CONNECT = 6,
		RET_NOT_ENOUGH_RIGHTS = 7,
		RET_TOO_FREQUENT = 8,
		RET_MALFUNCTION = 9,
		RET_GENERATE_KEY = 10,
		RET_SECURITY_SESSION = 11,
		RET_NO_SUCH_LOGIN = 12,
		RET_ACCOUNT_DISABLED = 64,
		RET_BAD_ACCOUNT_INFO = 65,
		RET_PUBLIC_KEY_MISSING = 66,
		RET_TRADE_TIMEOUT = 128,
		RET_TRADE_BAD_PRICES = 129,
		RET_TRADE_BAD_STOPS = 130,
		RET_TRADE_BAD_VOLUME = 131,
		RET_TRADE_MARKET_CLOSED = 132,
		RET_TRADE_DISABLE = 133,
		RET_TRADE_NO_MONEY = 134,
		RET_TRADE_PRICE_CHANGED = 135,
		RET_TRADE_BROKER_BUSY = 136,
		RET_TRADE_REQUOTE = 137,
		RET_TRADE_ORDER_LOCKED = 138,
		RET_TRADE_LONG_ONLY = 139,
		RET_TRADE_TOO_MANY_REQ = 140,
		RET_TRADE_ACCEPTED = 141,
		RET_TRADE_PROCESS = 142,
		RET_TRADE_USER_CANCEL = 143,
		RET_TRADE_MODIFY_DENIED = 144,
		RET_TRADE_CONTEXT_BUSY = 145,
		RET_TRADE_EXPIRATION_DENIED = 146,
		RET_TRADE_TOO_MANY_ORDERS = 147,
		RET_TRADE_HEDGE_PROHIBITED = 148,
		RET_TRADE_MAX_EXPOSURE_REACHED = 149,
		RET_PENDING_EXECUTION = 150,
		RET_FORBID_WITH_SUBSCRIPTION_ENABLED = 151,
		RET_NOT_SUBSCRIBED_TO_SPOTS = 152,
		RET_DAILY_EQUITY_NOT_FOUND = 153,
		RET_STRATEGY_NOT_FOUND = 154,
		RET_NOT_SUBSCRIBED_TO_DEPTHS = 155,
		RET_RESERVED_1 = 156,
		RET_RESERVED_2 = 157,
		RET_RESERVED_3 = 158,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoServerSettingType {
		END_OF_DAY_TIME = 2,
		BOOK_B_ORDER_FILLING_STRATEGY = 5,
		PRICE_FILTERING_ENABLED = 7,
		DEPTH_THROTTLING_INTERVAL = 8,
		DEPTH_THROTTLING_ENABLED = 9,
		LIFETIME = 12,
		METHOD_OF_LIFETIME_CALCULATION = 13,
		EVERYONE_IS_IB = 14,
		ALWAYS_MANUAL_ENABLED = 15,
		MIN_GAP_TOLERANCE = 16,
		MAX_GAP_TOLERANCE = 17,
		MANUAL_DEAL_TIMEOUT = 18,
		EOD_REPORT_TIME = 19,
		MARGIN_RECALCULATION_TYPE = 21,
		ADDITIONAL_B_BOOK_DELAY_CHANNEL = 22,
		ADDITIONAL_B_BOOK_MIN_DELAY = 23,
		ADDITIONAL_B_BOOK_MAX_DELAY = 24,
		IB_REQUEST_AUTO_APPROVE = 25,
		AVAILABLE_TRADING_BOOK = 26,
		MANUAL_DEAL_TIMEOUT_ACTION = 27,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoStrategySortOrder {
		PRICE = 0,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoStrategyVisibility {
		PUBLIC = 0,
		PRIVATE = 1,
		HIDDEN = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSubsystemType {
		SERVER = 1,
		FIX = 2,
		WS = 3,
		ADAPTER = 4,
		CID = 5,
		JM = 6,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSwapCalculationType {
		PIPS = 0,
		PERCENTAGE = 1,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSymbolBookType {
		SYMBOL_BOOK_TYPE_BOOK_A = 1,
		SYMBOL_BOOK_TYPE_BOOK_B = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSymbolDistanceType {
		SYMBOL_DISTANCE_IN_POINTS = 1,
		SYMBOL_DISTANCE_IN_PERCENTAGE = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoTickbarPeriod {
		T2 = 2,
		T3 = 3,
		T4 = 4,
		T5 = 5,
		T6 = 6,
		T7 = 7,
		T8 = 8,
		T9 = 9,
		T10 = 10,
		T15 = 15,
		T20 = 20,
		T25 = 25,
		T30 = 30,
		T40 = 40,
		T50 = 50,
		T60 = 60,
		T80 = 80,
		T90 = 90,
		T100 = 100,
		T150 = 150,
		T200 = 200,
		T250 = 250,
		T300 = 300,
		T500 = 500,
		T750 = 750,
		T1000 = 1000,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoTimeInForce {
		GOOD_TILL_DATE = 1,
		GOOD_TILL_CANCEL = 2,
		IMMEDIATE_OR_CANCEL = 3,
		FILL_OR_KILL = 4,
		MARKET_ON_OPEN = 5,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoTimeframe {
		M_1 = 1,
		M_2 = 2,
		M_3 = 3,
		M_4 = 4,
		M_5 = 5,
		M_6 = 6,
		M_7 = 7,
		M_8 = 8,
		M_9 = 9,
		M_10 = 10,
		M_15 = 11,
		M_20 = 12,
		M_30 = 13,
		M_45 = 14,
		H_1 = 15,
		H_2 = 16,
		H_3 = 17,
		H_4 = 18,
		H_6 = 19,
		H_8 = 20,
		H_12 = 21,
		D_1 = 22,
		D_2 = 23,
		D_3 = 24,
		W_1 = 25,
		MN_1 = 26,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoTotalMarginCalculationType {
		/// <summary>
		/// Zero is MAX, so an unset type reads as MAX.
		/// </summary>
		MAX = 0,
		SUM = 1,
		NET = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoTradeSide {
		BUY = 1,
		SELL = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoTradingMode {
		ENABLED = 0,
		DISABLED_WITHOUT_PENDINGS_EXECUTION = 1,
		DISABLED_WITH_PENDINGS_EXECUTION = 2,
		CLOSE_ONLY_MODE = 3,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoTrendbarPeriod {
		M1 = 1,
		M2 = 2,
		M3 = 3,
		M4 = 4,
		M5 = 5,
		M10 = 6,
		M15 = 7,
		M30 = 8,
		H1 = 9,
		H4 = 10,
		H12 = 11,
		D1 = 12,
		W1 = 13,
		MN1 = 14,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoTrendbarType {
		/// <summary>
		/// Zero is REGULAR_OHLC, so a default value selects it.
		/// </summary>
		REGULAR_OHLC = 0,
		HEIKIN_ASHI = 1,
	}
}
namespace Core.Protobuf.Social {
	[ProtoBuf.ProtoContract()]
	public enum ProtoALInternalInstanceStatus {
		CONSOLE_STARTED = 1,
		CONSOLE_STOPPED = 2,
		CONSOLE_CRASHED = 3,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoALStatusReason {
		AL_UNHANDLED_EXCEPTION = 1,
		AL_STOPPED_ITSELF = 2,
		AL_NOT_ENOUGH_MONEY = 3,
		AL_TOO_MANY_REQUESTS = 4,
		AL_DEMO_LIMIT = 5,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLAlgoAccessChangeReason {
		REDEEMED = 1,
		REVOKED = 2,
		REJECTED = 3,
		PURCHASED = 4,
		REMOVED = 5,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLAlgoAccessType {
		PAY_ONCE_WITH_SOURCE_CODE = 1,
		PAY_ONCE_WITHOUT_SOURCE_CODE = 2,
		SUBSCRIPTION_MONTHLY = 3,
		SUBSCRIPTION_YEARLY = 4,
		INAPP_PURCHASE = 5,
		COUPON = 6,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLAlgoInstanceStatus {
		STOPPED = 1,
		STARTING = 2,
		STARTED = 3,
		CRASHED = 4,
		DISCONNECTED = 5,
		DELETED = 6,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLAlgoSortType {
		CREATE_TIMESTAMP_DESC = 1,
		DOWNLOADS_DESC = 2,
		STARTED_CLOUD_INSTANCES_DESC = 3,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLAlgoType {
		BOT = 1,
		INDICATOR = 2,
		PLUGIN = 3,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLAlgoVisibility {
		PUBLIC = 1,
		HIDDEN = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLChartObjectType {
		CHART_OBJECT = 1,
		INDICATOR_OBJECT = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLCrudOperation {
		CREATE = 1,
		UPDATE = 2,
		UPDATE_DIFF = 3,
		DELETE = 4,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLErrorCode {
		SOCIAL_CLIENT_NOT_AUTHENTICATED = 1,
		INCORRECT_BOUNDARIES = 2,
		ALREADY_SUBSCRIBED = 3,
		OPERATION_NOT_ALLOWED = 4,
		NOT_SUBSCRIBED = 5,
		COUPON_LINK_EXPIRED = 6,
		ENTITY_REJECTED = 7,
		ACCOUNT_ALREADY_USES_CBOT = 8,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLFileType {
		BACKTESTING_REPORT_FULL = 1,
		BACKTESTING_REPORT_PREVIEW = 2,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLPictureSize {
		BIG = 1,
		MEDIUM = 2,
		SMALL = 3,
		MINI = 4,
		TINY = 5,
		NONE = 6,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLProfileSort {
		PIPS = 1,
		VOLUME = 2,
		USER_ID = 3,
		AUTHOR_RANK = 4,
	}
	[ProtoBuf.ProtoContract()]
	public enum ProtoSLStatusReason {
		UNHANDLED_EXCEPTION = 1,
		STOPPED_ITSELF = 2,
		NOT_ENOUGH_MONEY = 3,
		TOO_MANY_REQUESTS = 4,
		DEMO_LIMIT = 5,
		ACCOUNT_UNAVAILABLE = 6,
		COUPON_REJECTED = 7,
		COUPON_REVOKED = 8,
		ALGO_DELETED = 9,
		MEMORY_USAGE = 10,
		CPU_USAGE = 11,
	}
}
