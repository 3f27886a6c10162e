using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
#if !NO_DEBUG_DISPLAY
  [DebuggerDisplay("PayloadType:{PayloadType};PriceSnapshotId:{PriceSnapshotId}")]
#endif
  public partial class ProtoTraderGetPriceSnapshotReq: global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType, IRequestableById<ProtoTraderGetPriceSnapshotReq>
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_TRADER_PRICE_SNAPSHOT_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_PRICE_SNAPSHOT_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"priceSnapshotId", IsRequired = true)]
    public long PriceSnapshotId
    {
      get;
      set;
    }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder.Property(PriceSnapshotId, "PriceSnapshotId");
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void SetId(long value) => PriceSnapshotId = value;
  }
}
