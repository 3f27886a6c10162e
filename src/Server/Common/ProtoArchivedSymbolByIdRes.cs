/*
 * Defines the protobuf-net reply to the archived-by-id request, carrying the found symbol as a
 * nested message in field 2 next to the payload-type tag. The tag reads as the archived-by-id
 * response constant while unset, and ResetPayloadType returns it to that unset state so it is
 * dropped from the output again.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract, DebuggerDisplay("PayloadType:{PayloadType};Symbol:{Symbol}")]
  public class ProtoArchivedSymbolByIdRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_ARCHIVED_SYMBOL_BY_ID_RES), ProtoMember(1, Name = @"payloadType")]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ARCHIVED_SYMBOL_BY_ID_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"symbol", IsRequired = true)]
    public ProtoManagerSymbol Symbol { get; set; }

    /// <summary>
    /// Only the nested symbol is logged; the tag is left out.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(this.Symbol, "Symbol");
    uint IHasPayloadType.PayloadType => checked((uint)(int)this.PayloadType);
  }
}
