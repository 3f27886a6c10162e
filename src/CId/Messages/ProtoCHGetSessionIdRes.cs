/*
 * Returns a session id and a hub id as required string fields 2 and 3, next to the optional
 * payload type in field 1. Both strings stay null until assigned. Log records the two ids, the
 * second under the label "cHubId".
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  
  [ProtoContract()]
  public class ProtoCHGetSessionIdRes : IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_GET_SESSION_ID_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_SESSION_ID_RES;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    /// <summary>
    /// Required on the wire, but the class supplies no default, so a sender must assign it before
    /// serializing.
    /// </summary>
    [ProtoMember(2, Name="sessionId", IsRequired=true)]
    public string SessionId { get; set; }

    [ProtoMember(3, Name="cHubId", IsRequired=true)]
    public string CHubId { get; set; }

    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;

    /// <summary>
    /// Chains two Property calls, each made on what the previous one returned; the payload type is
    /// not logged.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger.Property<string>(this.SessionId, "SessionId").Property<string>(this.CHubId, "cHubId");
  }
}
