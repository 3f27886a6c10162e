/*
 * Builds the protobuf-net request that names one symbol by id, alongside a payload-type tag that
 * identifies the message kind. The tag reads as the archive-request constant until something
 * assigns it, and it is written only once assigned, while the id is always written.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract, DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId}")]
  public class ProtoArchiveSymbolReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_ARCHIVE_SYMBOL_REQ), ProtoMember(1, Name = @"payloadType")]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ARCHIVE_SYMBOL_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"symbolId", IsRequired = true)]
    public long SymbolId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(this.SymbolId, "SymbolId");
    /// <summary>
    /// The checked casts make a negative tag value throw OverflowException rather than wrap round
    /// to a very large unsigned number.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)(int)this.PayloadType);
  }
}
