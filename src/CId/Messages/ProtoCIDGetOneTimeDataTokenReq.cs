/*
 * Asks for a one-time data token in a protobuf-net message whose only data field is an optional
 * trader login. Presence of the login is tracked by a nullable backing field, so an omitted login
 * and a login of 0 differ on the wire but read the same through the property. The payload type
 * defaults to the request constant and is exposed as a uint. The explicit Log records the login
 * along with whether it was set.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
[global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};TraderLogin:{TraderLogin}")]
public class ProtoCIDGetOneTimeDataTokenReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_ONETIME_DATATOKEN_REQ)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_GET_ONETIME_DATATOKEN_REQ;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  /// <summary>
  /// TwosComplement encodes the long as a plain varint, so a negative login would take ten bytes on
  /// the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"traderLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long TraderLogin
  {
    get => __pbn__TraderLogin ?? default;
    set => __pbn__TraderLogin = value;
  }
  public bool ShouldSerializeTraderLogin() => __pbn__TraderLogin != null;
  public void ResetTraderLogin() => __pbn__TraderLogin = null;
  /// <summary>
  /// Null means field 2 is absent; ResetTraderLogin restores that state after a value has been set.
  /// </summary>
  private long? __pbn__TraderLogin;

  /// <summary>
  /// Passing ShouldSerializeTraderLogin lets the builder show an unset login differently from a
  /// login of 0.
  /// </summary>
  void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
  {
    builder
      .Property(TraderLogin, ShouldSerializeTraderLogin(), nameof(TraderLogin))
      ;
  }

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
}
