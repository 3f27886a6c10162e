/*
 * Requests trading-central data as a protobuf-net message: a required type, term, culture and
 * broker name, plus a repeated list of symbols. The payload type falls back to the request
 * constant and is exposed as a uint for dispatch. Log is public and writes the term, culture,
 * broker and the symbol list, using ListPropertyOptions.None for the list.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
public class ProtoCIDGetTradingCentralReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_TRADING_CENTRAL_REQ)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_GET_TRADING_CENTRAL_REQ;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::Core.Protobuf.CId.Messages.ProtoCIDTradingCentralType Type { get; set; }

  /// <summary>
  /// Getter-only and created with the object, so Symbol is never null: an empty list sends no field
  /// 3, and protobuf-net adds decoded symbols into this same list.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name = @"symbol")]
  public global::System.Collections.Generic.List<string> Symbol { get; } = new global::System.Collections.Generic.List<string>();

  /// <summary>
  /// Required enum fields use TwosComplement varints, so an enum value not declared in the type
  /// still round-trips as its number.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"term", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::Core.Protobuf.CId.Messages.ProtoCIDAnalyticalDataTargetTerm Term { get; set; }

  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"culture")]
  public string Culture { get; set; }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"brokerName")]
  public string BrokerName { get; set; }

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

  /// <summary>
  /// The symbols are passed with ListPropertyOptions.None, while the response logs its items with
  /// LogAll.
  /// </summary>
  public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
  {
    protoLogger
      .Property(Term, nameof(Term))
      .Property(Culture, nameof(Culture))
      .Property(BrokerName, nameof(BrokerName))
      .ListProperty(Symbol, nameof(Symbol), global::Core.Protobuf.Common.ListPropertyOptions.None)
      ;
  }
}
