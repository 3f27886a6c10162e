/*
 * Defines the protobuf-net reply to a create-symbol request, returning the new symbol's id in
 * required field 2 beside the payload-type tag. The tag reads as the create-symbol response
 * constant until assigned and is serialized only once assigned. Because the id is required, an id
 * of 0 is still written.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract, DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId}")]
  public class ProtoCreateSymbolRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_CREATE_SYMBOL_RES), ProtoMember(1, Name = @"payloadType")]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CREATE_SYMBOL_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"symbolId", IsRequired = true)]
    public long SymbolId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(this.SymbolId, "SymbolId");
    /// <summary>
    /// Logging covers the id only, and this checked conversion throws on a negative tag value
    /// rather than wrapping.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)(int)this.PayloadType);
  }
}
