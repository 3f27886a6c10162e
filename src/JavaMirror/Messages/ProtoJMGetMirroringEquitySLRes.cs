/*
 * Defines the protobuf-net response that returns mirroring equity stop-loss entries as repeated
 * field 2, with a payload type defaulting to JM_GET_MIRRORING_EQUITY_SL_RES. The payload type is
 * held as a nullable so it is serialized only when set explicitly, and the interface property
 * exposes it as a uint.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("MirroringEquitySLs:{MirroringEquitySLs};PayloadType:{PayloadType}")]
  [ProtoContract]
  public class ProtoJMGetMirroringEquitySLRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_GET_MIRRORING_EQUITY_SL_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_GET_MIRRORING_EQUITY_SL_RES;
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
    /// Never null because it is created with the object and has no setter; an empty list means no
    /// entries and writes nothing for field 2.
    /// </summary>
    [ProtoMember(2, Name = "mirroringEquitySLs")]
    public List<ProtoJMMirroringEquitySL> MirroringEquitySLs { get; } = new List<ProtoJMMirroringEquitySL>();

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Logs the entries with no list options; the payload type is not logged.
      builder.ListProperty<ProtoJMMirroringEquitySL>((IList<ProtoJMMirroringEquitySL>) this.MirroringEquitySLs, "MirroringEquitySLs", ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
