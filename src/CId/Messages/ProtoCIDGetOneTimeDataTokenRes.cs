/*
 * Returns a one-time data token as a protobuf-net message with one required string. The payload
 * type falls back to the response constant and is exposed as a uint through IHasPayloadType. Log
 * is public and routes the token through SecureProperty, not Property.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
public class ProtoCIDGetOneTimeDataTokenRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_ONETIME_DATATOKEN_RES)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_GET_ONETIME_DATATOKEN_RES;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  /// <summary>
  /// Required, so protobuf-net writes the token even when it holds the default value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"oneTimeDataToken")]
  public string OneTimeDataToken { get; set; }

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

  /// <summary>
  /// This is the only field in these messages logged through SecureProperty; switching it to
  /// Property would change how the token is handled in logs.
  /// </summary>
  public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
  {
    protoLogger
      .SecureProperty(OneTimeDataToken, nameof(OneTimeDataToken))
      ;
  }
}
