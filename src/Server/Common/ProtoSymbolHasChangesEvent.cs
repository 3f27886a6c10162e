/*
 * Lists symbol ids as a protobuf-net message, with the payload type in field 1 and the ids as
 * repeated field 2. Log writes the id array through ListProperty.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoSymbolHasChangesEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_HAS_CHANGES_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_HAS_CHANGES_EVENT;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    [ProtoMember(2, Name = "symbolId")]
    public long[] SymbolId { get; set; }

    uint IHasPayloadType.PayloadType
    {
      get => (uint) this.PayloadType;
    }

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.ListProperty(SymbolId, "SymbolId", ListPropertyOptions.None);
    }
  }
}
