/*
 * Carries a change to a user's region: the user id and broker name are required, and the region id
 * is optional with its presence tracked in a nullable field. The payload type falls back to the
 * request constant and is exposed as a uint. The explicit Log records the broker name, the region
 * id with its presence flag, and the user id.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
[global::System.Diagnostics.DebuggerDisplay("BrokerName:{BrokerName};PayloadType:{PayloadType};RegionId:{RegionId};UserId:{UserId}")]
public class ProtoCIDManagerChangeUserRegionReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_CHANGE_USER_REGION_REQ)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_MANAGER_CHANGE_USER_REGION_REQ;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"userId")]
  public long UserId { get; set; }

  /// <summary>
  /// Required, so it has no fallback: an unassigned name stays null, unlike the optional broker
  /// name in the trader-account request.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"brokerName")]
  public string BrokerName { get; set; }

  /// <summary>
  /// Optional: when unset, RegionId reads 0 and the field is not written, so a receiver sees an
  /// omitted region, not region 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"regionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long RegionId
  {
    get => __pbn__RegionId ?? default;
    set => __pbn__RegionId = value;
  }
  public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
  public void ResetRegionId() => __pbn__RegionId = null;
  private long? __pbn__RegionId;

  /// <summary>
  /// Explicit implementation; only RegionId passes a presence flag, since the other two fields are
  /// required.
  /// </summary>
  void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
  {
    builder
      .Property(BrokerName, nameof(BrokerName))
      .Property(RegionId, ShouldSerializeRegionId(), nameof(RegionId))
      .Property(UserId, nameof(UserId))
      ;
  }

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
}
