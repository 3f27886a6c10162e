/*
 * Event message reporting that a session has ended, with a required session id and an optional
 * trader id and online flag. Each optional field keeps a nullable backing value, so 0 and false
 * can be sent explicitly and still differ from absent. The getters fall back to 0 and false, and
 * the matching ShouldSerialize results are passed to the logger with each value.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
  public class ProtoTraderLogoutEvent : IExtensible,IHasPayloadType,ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_LOGOUT_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_LOGOUT_EVENT;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    [ProtoMember(2, Name = "sessionId", IsRequired = true)]
    public ulong SessionId { get; set; }

    private ulong? __pbn__TraderId;

    [ProtoMember(3, Name = "traderId")]
    public ulong TraderId
    {
      // new ulong() is 0, so an absent trader id reads as 0; use ShouldSerializeTraderId to tell
      // it from a real id of 0.
      get => this.__pbn__TraderId ?? new ulong();
      set => this.__pbn__TraderId = new ulong?(value);
    }

    public bool ShouldSerializeTraderId() => this.__pbn__TraderId.HasValue;

    public void ResetTraderId() => this.__pbn__TraderId = new ulong?();

    private bool? __pbn__IsOnline;

    [ProtoMember(4, Name = "isOnline")]
    public bool IsOnline
    {
      // Example: an event whose IsOnline was never set reads false, the same as one set to false;
      // only ShouldSerializeIsOnline differs (false versus true).
      get => this.__pbn__IsOnline ?? false;
      set => this.__pbn__IsOnline = new bool?(value);
    }

    public bool ShouldSerializeIsOnline() => this.__pbn__IsOnline.HasValue;

    public void ResetIsOnline() => this.__pbn__IsOnline = new bool?();
        uint IHasPayloadType.PayloadType {
            get => (uint)this.PayloadType;
        }

        public void Log(IProtoLogBuilder protoLogger) {
            protoLogger.Property(SessionId, nameof(SessionId))
                       .Property(IsOnline, ShouldSerializeIsOnline(), nameof(IsOnline))
                       .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId));
        }
    }
}
