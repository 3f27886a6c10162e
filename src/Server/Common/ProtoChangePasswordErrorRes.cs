/*
 * Carries a change-password error reply whose only modelled field is its payload type tag. The tag
 * reads as the error-reply constant unless it is explicitly set, and it is written to the wire
 * only after a set.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoChangePasswordErrorRes: global::ProtoBuf.IExtensible, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_PASSWORD_ERROR_RES)]
    public ProtoCSPayloadType PayloadType
    {
      // Null means the tag was never set, so the getter falls back to the same constant that the
      // DefaultValue attribute names.
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_PASSWORD_ERROR_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
