/*
 * Defines the protobuf-net request that asks for an archived symbol by its id. Field 1, the
 * payload-type tag, falls back to the archived-by-id request constant and is serialized only after
 * it is assigned. Field 2, the id, is marked required, so it is written even when it is zero.
 * Logging records only the id.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract, DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId}")]
  public class ProtoArchivedSymbolByIdReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_ARCHIVED_SYMBOL_BY_ID_REQ), ProtoMember(1, Name = @"payloadType")]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ARCHIVED_SYMBOL_BY_ID_REQ;
      set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// protobuf-net finds this method by its naming convention and uses it to decide whether field
    /// 1 is written.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"symbolId", IsRequired = true)]
    public long SymbolId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(this.SymbolId, "SymbolId");
    uint IHasPayloadType.PayloadType => checked((uint)(int)this.PayloadType);
  }
}
