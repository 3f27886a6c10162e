/*
 * Carries a change-password success reply with no data besides its payload type tag. A reader sees
 * the success-reply constant whether or not the tag was on the wire.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoChangePasswordRes: global::ProtoBuf.IExtensible, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_PASSWORD_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_PASSWORD_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    /// <summary>
    /// Clearing to null makes the getter return the default again and stops the tag from being
    /// serialized.
    /// </summary>
    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    /// <summary>
    /// Casts the enum tag to uint for callers that only know IHasPayloadType.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
