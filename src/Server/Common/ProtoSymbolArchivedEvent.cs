/*
 * Defines the protobuf-net event message announcing that a symbol was archived, identified by its
 * id in required field 2. The payload-type tag reads as the symbol-archived event constant while
 * unset and is serialized only after assignment. A reader of this class that receives no tag
 * therefore gets that same constant back through the getter.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract, DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId}")]
  public class ProtoSymbolArchivedEvent : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_ARCHIVED_EVENT), ProtoMember(1, Name = @"payloadType")]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_ARCHIVED_EVENT;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"symbolId", IsRequired = true)]
    public long SymbolId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(this.SymbolId, "SymbolId");
    /// <summary>
    /// Checked conversion: a negative tag value throws OverflowException rather than wrapping.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)(int)this.PayloadType);
  }
}
