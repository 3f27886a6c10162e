/*
 * Defines the protobuf-net logout request, which has no content of its own: its only member is the
 * payload-type tag. The tag reads as the manager-logout request constant when unset, and no
 * logging interface is implemented.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoManagerLogoutReq : ProtoBuf.IExtensible, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_LOGOUT_REQ), ProtoMember(1, Name = @"payloadType")]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_LOGOUT_REQ;
      set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// protobuf-net looks this method up by name, so a default-constructed request serializes with
    /// field 1 absent and leaves nothing else to write.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    uint IHasPayloadType.PayloadType => checked((uint)(int)this.PayloadType);
  }
}
