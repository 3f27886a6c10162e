/*
 * Request for trader session info with no parameters: its only field is the payload type, which
 * reads back the request enum value when unset, so an empty message still reports its type. It
 * implements IHasPayloadType but not ILoggableProtoObject.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
  public class ProtoTraderSessionInfoListReq : IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_SESSION_INFO_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_SESSION_INFO_LIST_REQ;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();
        uint IHasPayloadType.PayloadType {
            // Casts the enum to its numeric value for IHasPayloadType callers.
            get => (uint)this.PayloadType;
        }
    }
}
