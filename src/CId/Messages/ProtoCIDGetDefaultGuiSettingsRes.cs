/*
 * Returns the default GUI settings as a protobuf-net message holding a raw byte payload and a
 * version string, both required. The payload type falls back to the response constant when unset
 * and is exposed as a uint for dispatch. The explicit Log passes both data fields to the log
 * builder, and extension data keeps any undeclared fields for a later write.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
[global::System.Diagnostics.DebuggerDisplay("CurrentVersion:{CurrentVersion};PayloadType:{PayloadType};Settings:{Settings}")]
public class ProtoCIDGetDefaultGuiSettingsRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_DEFAULT_GUI_SETTINGS_RES)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_GET_DEFAULT_GUI_SETTINGS_RES;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  /// <summary>
  /// The settings travel as opaque bytes; this class neither unzips nor checks them, whatever the
  /// request's zipped flag asked for.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"settings")]
  public byte[] Settings { get; set; }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"currentVersion")]
  public string CurrentVersion { get; set; }

  /// <summary>
  /// Explicit interface implementation; the byte array goes to the builder as-is, and how it
  /// renders bytes lies with the builder.
  /// </summary>
  void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
  {
    builder
      .Property(CurrentVersion, nameof(CurrentVersion))
      .Property(Settings, nameof(Settings))
      ;
  }

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
}
