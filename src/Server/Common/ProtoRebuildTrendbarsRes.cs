/*
 * Payload-only message whose single field is the payload type, which defaults to
 * PROTO_REBUILD_TRENDBARS_RES. It implements IHasPayloadType but not ILoggableProtoObject. A new
 * instance with PayloadType never set writes no field 1, so its encoding holds only whatever
 * extension data it preserved.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoRebuildTrendbarsRes : IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_REBUILD_TRENDBARS_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_REBUILD_TRENDBARS_RES;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    uint IHasPayloadType.PayloadType
    {
      get => (uint) this.PayloadType;
    }
  }
}
