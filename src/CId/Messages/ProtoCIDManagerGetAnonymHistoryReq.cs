/*
 * Request message asking for a user's anonym history by numeric user id, tagged with its own
 * payload type. The payload type falls back to the request's enum value until set, and the user id
 * is the only field handed to the log builder.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};UserId:{UserId}")]
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCIDManagerGetAnonymHistoryReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_GET_ANONYM_HISTORY_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_GET_ANONYM_HISTORY_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// A plain long with no nullable backing field, so an unset id reads as 0 and there is no
    /// ShouldSerialize method to tell it from an explicit 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"userId", IsRequired = true)]
    public long UserId { get; set; }
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(UserId, nameof(UserId));
    }
    /// <summary>
    /// Checked, so an enum value that does not fit in a uint throws OverflowException.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
  }
}
