/*
 * Builds the request for a broker's default GUI settings as a protobuf-net message: the broker
 * name and settings type are required, and the zipped flag is optional with its presence tracked
 * in a nullable backing field. The payload type falls back to the request constant when unset and
 * is exposed as a uint through IHasPayloadType. Logging is reachable only through the
 * ILoggableProtoObject interface. It records the broker, the zipped flag with its presence and the
 * type.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
[global::System.Diagnostics.DebuggerDisplay("BrokerName:{BrokerName};IsZipped:{IsZipped};PayloadType:{PayloadType};Type:{Type}")]
public class ProtoCIDGetDefaultGuiSettingsReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_DEFAULT_GUI_SETTINGS_REQ)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_GET_DEFAULT_GUI_SETTINGS_REQ;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  /// <summary>
  /// IsRequired makes protobuf-net write this field even when it holds its default, so a null name
  /// here has no default to fall back on.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName")]
  public string BrokerName { get; set; }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::Core.Protobuf.CId.Messages.ProtoCIDGuiSettingsType Type { get; set; }

  /// <summary>
  /// Field numbers are the wire contract: no member uses number 4, and renumbering this field would
  /// stop older peers from reading it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isZipped", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(bool))]
  public bool IsZipped
  {
    get => __pbn__IsZipped ?? default(bool);
    set => __pbn__IsZipped = value;
  }
  public bool ShouldSerializeIsZipped() => __pbn__IsZipped != null;
  public void ResetIsZipped() => __pbn__IsZipped = null;
  /// <summary>
  /// Null keeps field 5 off the wire; IsZipped then reads false, the same as an explicit false, so
  /// only ShouldSerializeIsZipped tells them apart.
  /// </summary>
  private bool? __pbn__IsZipped;

  /// <summary>
  /// Explicit implementation, so callers must hold the object as ILoggableProtoObject; the presence
  /// flag lets the builder mark an unset zipped flag.
  /// </summary>
  void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
  {
    builder
      .Property(BrokerName, nameof(BrokerName))
      .Property(IsZipped, ShouldSerializeIsZipped(), nameof(IsZipped))
      .Property(Type, nameof(Type))
      ;
  }

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
}
