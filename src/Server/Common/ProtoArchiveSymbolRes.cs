/*
 * Defines a protobuf-net response that has no body beyond its payload-type tag, which reads as the
 * archive-response constant when unset.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoArchiveSymbolRes : ProtoBuf.IExtensible, IHasPayloadType
  {
    /// <summary>
    /// Holds fields that the contract does not declare, so they survive being read and then written
    /// again.
    /// </summary>
    private ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_ARCHIVE_SYMBOL_RES), ProtoMember(1, Name = @"payloadType")]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ARCHIVE_SYMBOL_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    /// <summary>
    /// Exposes the tag as uint through two checked casts, so a negative enum value throws instead
    /// of wrapping.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)(int)this.PayloadType);
  }
}
