/*
 * Carries a change-password request: the payload type tag plus the old and new password hashes.
 * Both hashes are marked required, so protobuf-net writes them even when empty, and the log output
 * hides both.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoChangePasswordReq: global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_PASSWORD_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_PASSWORD_REQ;
      set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// protobuf-net checks this before writing field 1, so a tag left at its default is left off
    /// the wire rather than sent.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = "oldPasswordHash", IsRequired = true)]
    public string OldPasswordHash
    {
      get;
      set;
    }

    [global::ProtoBuf.ProtoMember(3, Name = "newPasswordHash", IsRequired = true)]
    public string NewPasswordHash
    {
      get;
      set;
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      // Logs a fixed mask in place of each hash, so neither hash value reaches the log.
      protoLogger
        .Property("***", "OldPasswordHash")
        .Property("***", "NewPasswordHash");
    }
  }
}
