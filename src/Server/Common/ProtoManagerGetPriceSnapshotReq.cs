/*
 * Asks for a price snapshot by its numeric id, under the manager price-snapshot request payload
 * type. Through IRequestableById, generic code can set the id with SetId without knowing this
 * type, and the log shows only that id.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoManagerGetPriceSnapshotReq: global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject, IRequestableById<ProtoManagerGetPriceSnapshotReq>
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_PRICE_SNAPSHOT_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_PRICE_SNAPSHOT_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    /// <summary>
    /// Required, so it is written even when zero; a fresh instance sends id 0 until SetId or the
    /// setter assigns one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"priceSnapshotId", IsRequired = true)]
    public long PriceSnapshotId
    {
      get;
      set;
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(IProtoLogBuilder protoLogger) {
      protoLogger.Property(PriceSnapshotId, "PriceSnapshotId");
    }

    /// <summary>
    /// Assigns straight to PriceSnapshotId with no check, so any value, including zero or a
    /// negative one, is accepted.
    /// </summary>
    public void SetId(long value) => PriceSnapshotId = value;
  }
}
