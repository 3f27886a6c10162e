/*
 * Returns a price snapshot for one symbol as two lists, quote entries and depth entries, under the
 * manager price-snapshot reply payload type. Both lists start empty and are filled in place during
 * deserialization. The message implements IResponseContainer by returning itself, so it can be
 * handled like any container that yields a response.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoManagerGetPriceSnapshotRes: global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject, IResponseContainer<ProtoManagerGetPriceSnapshotRes>
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_PRICE_SNAPSHOT_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_PRICE_SNAPSHOT_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    /// <summary>
    /// Required, so the symbol id is written even when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"symbolId", IsRequired = true)]
    public long SymbolId
    {
      get;
      set;
    }

    [global::ProtoBuf.ProtoMember(3, Name = @"quoteSnapshotEntry")]
    public global::System.Collections.Generic.List<ProtoQuoteSnapshotEntry> QuoteSnapshotEntry { get; } = new global::System.Collections.Generic.List<ProtoQuoteSnapshotEntry>();

    [global::ProtoBuf.ProtoMember(4, Name = @"depthSnapshotEntry")]
    public global::System.Collections.Generic.List<ProtoDepthSnapshotEntry> DepthSnapshotEntry { get; } = new global::System.Collections.Generic.List<ProtoDepthSnapshotEntry>();

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Logs the symbol id, then the depth entries before the quote entries, which is the reverse of
    /// field order, and passes LogAll for both lists.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) {
      protoLogger
        .Property(SymbolId, "SymbolId")
        .ListProperty(DepthSnapshotEntry, "DepthSnapshotEntry", ListPropertyOptions.LogAll)
        .ListProperty(QuoteSnapshotEntry, "QuoteSnapshotEntry", ListPropertyOptions.LogAll);
    }

    /// <summary>
    /// The message is its own response, so nothing is copied or unwrapped.
    /// </summary>
    public ProtoManagerGetPriceSnapshotRes GetResponse() => this;
  }
}
