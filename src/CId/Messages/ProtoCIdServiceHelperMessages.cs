/*
 * Declares small interfaces that let shared code handle several message classes through one shape,
 * plus a set of wire enumerations. The interfaces expose a status, a broker or client id, auth
 * tokens and a profile, notification lists, and preference keys and values. The generic preference
 * pair lets the key and value types vary by message. The enum numbers are wire values and must
 * stay fixed.
 */
namespace Core.Protobuf.CId.Messages
{
  public interface ICIdCloudProtoResponseObject
  {
    global::Core.Protobuf.CId.Messages.ProtoHubCloudOperationStatus Status { get; }
  }
  public interface IElronexRequestWithBrokerId
  {
    string BrokerId { get; set; }
  }
  public interface IElronexRequestWithClientId
  {
    string ClientId { get; set; }
  }
  public interface IProtoCHAuthCtidRes
  {
    /// <summary>
    /// Profile can be set, but the three tokens are read-only through this interface.
    /// </summary>
    global::Core.Protobuf.CId.Messages.ProtoCHCtidProfile Profile { get; set; }
    string AuthToken { get; }
    string OneTimeAuthToken { get; }
    string ReconnectToken { get; }
  }
  public interface IProtoCHNotificationsListRes
  {
    global::System.Collections.Generic.List<global::Core.Protobuf.CId.Messages.ProtoCHMarginCall> MarginCall { get; }
    global::System.Collections.Generic.List<global::Core.Protobuf.CId.Messages.ProtoCHNotification> Notification { get; }
    global::System.Collections.Generic.List<global::Core.Protobuf.CId.Messages.ProtoCHPriceAlert> PriceAlert { get; }
  }
  /// <summary>
  /// T is chosen per request type, so code can read or set the key without knowing its concrete
  /// type.
  /// </summary>
  public interface IProtoGetPreferencesRequest<T>
  {
    T PreferencesKey { get; set; }
  }
  public interface IProtoGetPreferencesResponse<T>
  {
    T Value { get; }
  }
  public interface IProtoStorePreferenceRequest
  {
    string Name { get; set; }
    string Value { get; set; }
  }
  /// <summary>
  /// Starts at 0, unlike the other enums here, so CLICK is also the default value of a fresh
  /// variable.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public enum ProtoAnonymAction
  {
    
    CLICK = 0,
    VIEW = 1,
  }
  
  [global::ProtoBuf.ProtoContract()]
  public enum ProtoCHCtidSignupType
  {
    
    SIGNUP_REGULAR = 1,
    SIGNUP_FACEBOOK = 2,
    SIGNUP_GOOGLE = 3,
    SIGNUP_VKONTAKTE = 4,
    SIGNUP_ODNOKLASSNIKI = 5,
    SIGNUP_PAYPAL = 6,
    SIGNUP_APPLE = 7, // ReSharper disable once InconsistentNaming
    SIGNUP_BROKER_OAUTH = 8,
  }
  
  [global::ProtoBuf.ProtoContract()]
  public enum ProtoCHCtidStatus
  {
    
    CTID_NEW = 1,
    CTID_ACTIVE = 2,
    CTID_DELETED = 3,
  }
  
  [global::ProtoBuf.ProtoContract()]
  public enum ProtoCHCtidTraderAccountStatus
  {
    
    CTID_TRADER_ACCOUNT_STATUS_DELETED = 1,
    CTID_TRADER_ACCOUNT_STATUS_ACTIVE = 2,
    CTID_TRADER_ACCOUNT_STATUS_INACTIVE = 3, // ReSharper disable once InconsistentNaming
    CTID_TRADER_ACCOUNT_STATUS_ENV_DELETED = 4,
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021
