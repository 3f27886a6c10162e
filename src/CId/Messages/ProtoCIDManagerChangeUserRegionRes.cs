/*
 * Acknowledges a user-region change with a protobuf-net message that carries only its payload
 * type, which falls back to the response constant. It implements no logging interface, and
 * extension data keeps any fields it does not declare.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
public class ProtoCIDManagerChangeUserRegionRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_CHANGE_USER_REGION_RES)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_MANAGER_CHANGE_USER_REGION_RES;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  /// <summary>
  /// An unset payload type still reports the response constant here, because the cast reads the
  /// property, not the nullable field.
  /// </summary>
  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
}
