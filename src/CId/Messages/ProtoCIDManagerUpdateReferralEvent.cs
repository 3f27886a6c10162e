/*
 * Announces a referral update as a protobuf-net message with one required nested referral object.
 * The payload type falls back to the event constant and is exposed as a uint. Log is public and
 * passes the referral to the builder as a single property.
 */
namespace Core.Protobuf.CId.Messages;

[global::ProtoBuf.ProtoContract()]
public class ProtoCIDManagerUpdateReferralEvent : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
{
  private global::ProtoBuf.IExtension? __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_UPDATE_REFERRAL_EVENT)]
  public global::Core.Protobuf.CId.Messages.ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CID_MANAGER_UPDATE_REFERRAL_EVENT;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private global::Core.Protobuf.CId.Messages.ProtoCHPayloadType? __pbn__PayloadType;

  /// <summary>
  /// Required, so protobuf-net writes it even at its default; the property starts null until a
  /// referral is assigned or read.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"referral")]
  public global::Core.Protobuf.CId.Messages.ProtoCIDManagerReferral Referral { get; set; }

  uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

  /// <summary>
  /// The nested referral is handed over whole; how its own fields appear depends on the builder and
  /// the referral type.
  /// </summary>
  public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
  {
    protoLogger
      .Property(Referral, nameof(Referral))
      ;
  }
}
