/*
 * Defines the wire enumerations for blotter messages: account types, error codes, item types and
 * payload type numbers. Their numeric values are what goes on the wire, so changing or reusing a
 * number breaks exchange with peers that still use the old one.
 */
namespace Core.Protobuf.Blotter
{
  [global::ProtoBuf.ProtoContract()]
  public enum ProtoAccountType
  {
    
    HEDGED = 0,
    NETTED = 1,
    SPREAD_BETTING = 2,
  }
  
  /// <summary>
  /// Starts at 1 with no zero member, so a default-initialized variable of this type holds a value
  /// that names no code.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public enum ProtoBlotterErrorCode
  {
    
    BLOTTER_CLIENT_NOT_AUTHENTICATED = 1,
    BLOTTER_OPERATION_NOT_ALLOWED = 2,
    BLOTTER_FILTER_NOT_FOUND = 3,
    BLOTTER_INCORRECT_PARAMETER = 4,
  }
  
  /// <summary>
  /// The numbers fall in separate blocks with gaps between them (1–5, 19–24, 30–41, 60–61, 70–85).
  /// A new member must take an unused number rather than shift existing ones.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public enum ProtoBlotterItemType
  {
    
    Login = 1,
    ChangePassword = 2,
    ChangeEmail = 3,
    ChangeNickname = 4,
    AccountCreate = 5,
    Calendar = 19,
    Autochartist = 20,
    TradingCentral = 21,
    EconomicNews = 22,
    CryptoNews = 23,
    BrokerMessage = 24,
    Deposit = 30,
    Withdrawal = 31,
    MarketOrderFilled = 32,
    PendingOrderFilled = 33,
    PositionModifiedVolumeIncreased = 34,
    PositionModifiedVolumeDecreased = 35,
    PositionModifiedReversed = 36,
    PositionClosedByUser = 37,
    PositionClosedByStopOut = 38,
    PositionModifiedByStopOut = 39,
    PositionClosedByProtection = 40,
    PendingRejected = 41,
    CopyReceivedCommissions = 60,
    CopyPaidCommissions = 61,
    CopyStrategyProviderCreated = 70,
    CopyStrategyProviderChanged = 71,
    CopyStrategyProviderStopped = 72,
    CopyStrategyProviderStarted = 73,
    CopyStrategyProviderRemoved = 74,
    CopyFollowerCreatedCopying = 75,
    CopyFollowerStartedCopying = 76,
    CopyFollowerStoppedCopying = 77,
    CopyFollowerAddedFunds = 78,
    CopyFollowerWithdrewFunds = 79,
    CopyFollowingStrategyProviderStopped = 80,
    CopyFollowingStrategyProviderResumed = 81,
    CopyFollowingStrategyProviderRemoved = 82,
    CopyFollowingStarted = 83,
    CopyFollowingStopped = 84,
    CopyFollowingCreated = 85,
  }
  
  /// <summary>
  /// Each request takes an odd number and its response the next even one, as with 8003 and 8004.
  /// The numbers 8006 and 8012 are skipped, and the event entries sit at 8005 and 8011.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public enum ProtoBlotterPayloadType
  {
    
    PROTO_BLOTTER_ITEM_LIST_REQ = 8003,
    PROTO_BLOTTER_ITEM_LIST_RES = 8004,
    PROTO_BLOTTER_ITEM_EVENT = 8005,
    PROTO_BLOTTER_FILTER_GET_REQ = 8007,
    PROTO_BLOTTER_FILTER_GET_RES = 8008,
    PROTO_BLOTTER_FILTER_UPDATE_REQ = 8009,
    PROTO_BLOTTER_FILTER_UPDATE_RES = 8010,
    PROTO_BLOTTER_FILTER_UPDATE_EVENT = 8011,
    PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_REQ = 8013,
    PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_RES = 8014,
    PROTO_BLOTTER_ITEM_LIGHT_BY_ID_REQ = 8015,
    PROTO_BLOTTER_ITEM_LIGHT_BY_ID_RES = 8016,
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021
