/*
 * Carries a user-region change as a protobuf-net message: a required user id and broker name, plus
 * an optional region id whose presence is tracked apart from its value. The payload type field
 * names the message kind and falls back to the region-change event constant when unset. The
 * explicit IHasPayloadType member exposes it as a uint. Log writes all three data fields and
 * passes the region's presence flag, so an absent region can be told from a region of 0.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
public class ProtoCIDChangeUserRegionEvent : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CHANGE_USER_REGION_EVENT)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    // The getter never yields null: with nothing set or read it reports this class's own constant,
    // while ShouldSerializePayloadType stays false so protobuf-net writes no field 1.
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_CHANGE_USER_REGION_EVENT;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"userId")]
  public long UserId { get; set; }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"brokerName")]
  public string BrokerName { get; set; }

  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"regionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long RegionId
  {
    get => __pbn__RegionId ?? default;
    set => __pbn__RegionId = value;
  }
  public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
  public void ResetRegionId() => __pbn__RegionId = null;
  /// <summary>
  /// Null means field 4 was absent; RegionId then reads 0, and ResetRegionId returns the message to
  /// that absent state.
  /// </summary>
  private long? __pbn__RegionId;

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

  public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
  {
    protoLogger
      .Property(UserId, nameof(UserId))
      .Property(BrokerName, nameof(BrokerName))
      .Property(RegionId, ShouldSerializeRegionId(), nameof(RegionId))
      ;
  }
}
