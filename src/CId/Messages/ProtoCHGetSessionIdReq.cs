/*
 * Requests a session id and carries no fields beyond its payload type. If PayloadType is never
 * set, the encoded message has no field 1, and the receiver still reads CH_GET_SESSION_ID_REQ
 * through the getter's fallback.
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  
  [ProtoContract()]
  public class ProtoCHGetSessionIdReq : IExtensible, Core.Protobuf.Common.IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_GET_SESSION_ID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_SESSION_ID_REQ;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// Drives protobuf-net's conditional write of field 1: false after construction or after
    /// ResetPayloadType, true once any value has been assigned.
    /// </summary>
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
