/*
 * Counterpart of the subscribe request, with no content beyond a payload type. That type reads as
 * the subscribe-response type when unset and is reported as a uint through IHasPayloadType.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
  [ProtoContract()]
  public class ProtoCHSubscribeTradeSignalsRes : IExtensible , IHasPayloadType {
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    /// <summary>
    /// This field holds fields that protobuf-net read but this contract does not declare, so they
    /// survive a read-then-write round trip. It stays null until the library requests it with
    /// createIfMissing set.
    /// </summary>
    private IExtension __pbn__extensionData;
    
    [global::ProtoBuf.ProtoMember(1, Name="payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SUBSCRIBE_TRADE_SIGNALS_RES)]
    public ProtoCHPayloadType PayloadType {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_SUBSCRIBE_TRADE_SIGNALS_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;
    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }
}
