/*
 * Asks to hide or unhide a trader account in a protobuf-net message with two required fields, the
 * account id and a hidden flag. The payload type falls back to the request constant and is exposed
 * as a uint. Log is public and records both fields.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
public class ProtoCIDHideCtidTraderAccountReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_HIDE_CTID_TRADER_ACCOUNT_REQ)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_HIDE_CTID_TRADER_ACCOUNT_REQ;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ctidTraderAccountId")]
  public long CtidTraderAccountId { get; set; }

  /// <summary>
  /// IsRequired makes protobuf-net write the flag even when false, so a false here reaches the peer
  /// rather than being dropped as a default.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"isHidden")]
  public bool IsHidden { get; set; }

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

  /// <summary>
  /// Both fields are required, so neither call carries a presence flag.
  /// </summary>
  public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
  {
    protoLogger
      .Property(CtidTraderAccountId, nameof(CtidTraderAccountId))
      .Property(IsHidden, nameof(IsHidden))
      ;
  }
}
