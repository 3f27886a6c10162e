/*
 * Returns a price snapshot for one symbol under the trader price-snapshot reply payload type,
 * holding only depth entries in a single list, unlike the manager reply, which also carries quote
 * entries. It returns itself as its IResponseContainer response.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoTraderGetPriceSnapshotRes: global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject, IResponseContainer<ProtoTraderGetPriceSnapshotRes>
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_TRADER_PRICE_SNAPSHOT_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_PRICE_SNAPSHOT_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    /// <summary>
    /// Required, so it is written even when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"symbolId", IsRequired = true)]
    public long SymbolId
    {
      get;
      set;
    }

    /// <summary>
    /// Uses the same entry type as the manager reply's depth list but under field 3. It is
    /// get-only, so deserialization appends into the existing empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"snapshotEntry")]
    public global::System.Collections.Generic.List<ProtoDepthSnapshotEntry> SnapshotEntry { get; } = new global::System.Collections.Generic.List<ProtoDepthSnapshotEntry>();

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Passes LogAll for the entry list, the same option the manager reply uses for both of its
    /// lists.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) {
      protoLogger
        .Property(SymbolId, "SymbolId")
        .ListProperty(SnapshotEntry, "SnapshotEntry", ListPropertyOptions.LogAll);
    }

    public ProtoTraderGetPriceSnapshotRes GetResponse() => this;
  }
}
