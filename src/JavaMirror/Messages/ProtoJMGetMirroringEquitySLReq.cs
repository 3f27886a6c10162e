/*
 * Defines the protobuf-net request that asks for mirroring equity stop-loss data for a list of
 * traders. Its payload type defaults to JM_GET_MIRRORING_EQUITY_SL_REQ and is written only when
 * set explicitly, and the traders go out as repeated field 2.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};Traders:{Traders}")]
  [ProtoContract]
  public class ProtoJMGetMirroringEquitySLReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [DefaultValue(ProtoCHPayloadType.JM_GET_MIRRORING_EQUITY_SL_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_GET_MIRRORING_EQUITY_SL_REQ;
      }
      set
      {
        this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
      }
    }

    public bool ShouldSerializePayloadType()
    {
      return this.__pbn__PayloadType.HasValue;
    }

    public void ResetPayloadType()
    {
      this.__pbn__PayloadType = new ProtoCHPayloadType?();
    }

    /// <summary>
    /// Get-only and created with the object, so it is never null; callers fill it in place,
    /// protobuf-net adds decoded entries to it, and an empty list puts nothing on the wire.
    /// </summary>
    [ProtoMember(2, Name = "traders")]
    public List<ProtoJMTrader> Traders { get; } = new List<ProtoJMTrader>();

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Only the trader list is logged; the payload type is left out.
      builder.ListProperty<ProtoJMTrader>((IList<ProtoJMTrader>) this.Traders, "Traders", ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
