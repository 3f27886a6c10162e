/*
 * Returns trading-central results as a protobuf-net message holding a repeated list of nested
 * items. The payload type falls back to the response constant and is exposed as a uint. Log is
 * public and hands the whole list to the builder with LogAll.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
public class ProtoCIDGetTradingCentralRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_TRADING_CENTRAL_RES)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_GET_TRADING_CENTRAL_RES;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  /// <summary>
  /// Read-only and filled in place during deserialization; callers add items rather than assign a
  /// new list, and an empty list writes nothing for field 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name = @"data")]
  public global::System.Collections.Generic.List<global::Core.Protobuf.CId.Messages.ProtoCIDTradingCentral> Data { get; } = new global::System.Collections.Generic.List<global::Core.Protobuf.CId.Messages.ProtoCIDTradingCentral>();

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

  /// <summary>
  /// The list goes to the builder with ListPropertyOptions.LogAll, where the request passes its
  /// symbols with None.
  /// </summary>
  public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
  {
    protoLogger
      .ListProperty(Data, nameof(Data), global::Core.Protobuf.Common.ListPropertyOptions.LogAll)
      ;
  }
}
