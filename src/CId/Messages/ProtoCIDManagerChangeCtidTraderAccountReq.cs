/*
 * Carries a change to a trader account: the trader id is required and the broker name is optional.
 * The broker name is backed by a nullable string whose getter returns an empty string when unset.
 * The payload type falls back to the request constant and is exposed as a uint. The explicit Log
 * records the broker name with its presence, then the trader id.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
[global::System.Diagnostics.DebuggerDisplay("BrokerName:{BrokerName};PayloadType:{PayloadType};TraderId:{TraderId}")]
public class ProtoCIDManagerChangeCtidTraderAccountReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_CHANGE_CTID_TRADER_ACC_REQ)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_MANAGER_CHANGE_CTID_TRADER_ACC_REQ;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"traderId")]
  public long TraderId { get; set; }

  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"brokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string BrokerName
  {
    // The getter never returns null. Unset and explicitly empty both read as "", so
    // ShouldSerializeBrokerName is the only way to tell them apart.
    get => __pbn__BrokerName ?? "";
    set => __pbn__BrokerName = value;
  }
  public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
  public void ResetBrokerName() => __pbn__BrokerName = null;
  /// <summary>
  /// Assigning null through the setter has the same effect as ResetBrokerName: the field is dropped
  /// from the wire.
  /// </summary>
  private string? __pbn__BrokerName;

  /// <summary>
  /// Explicit implementation; the ShouldSerializeBrokerName flag lets the builder mark an absent
  /// broker name.
  /// </summary>
  void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
  {
    builder
      .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
      .Property(TraderId, nameof(TraderId))
      ;
  }

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
}
