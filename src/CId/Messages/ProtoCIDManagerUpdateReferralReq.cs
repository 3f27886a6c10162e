/*
 * Carries a request holding a required user id, an optional trader id and a payload type tag that
 * defaults to this request's code. protobuf-net serializes the message, and Log writes both ids
 * along with the trader id's presence flag.
 */
namespace Core.Protobuf.CId.Messages;

using System.ComponentModel;

using ProtoBuf;
using Core.Protobuf.Common;

[ProtoContract()]
public class ProtoCIDManagerUpdateReferralReq : Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_UPDATE_REFERRAL_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_UPDATE_REFERRAL_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required, so it is always written, even as 0, and it has no presence tracking.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"userId")]
    public long UserId { get; set; }

    [ProtoMember(3, Name = @"traderId")]
    public long TraderId
    {
        // An unset TraderId reads as 0, the same as an explicit 0. Only ShouldSerializeTraderId
        // tells them apart, and only a set value is written to the wire.
        get => __pbn__TraderId ?? default(long);
        set => __pbn__TraderId = value;
    }
    public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
    public void ResetTraderId() => __pbn__TraderId = null;
    private long? __pbn__TraderId;

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

    public void Log(IProtoLogBuilder protoLogger)
    {
        // UserId has no presence flag, so it is logged without one.
        protoLogger.Property(this.UserId, nameof(UserId))
        .Property(this.TraderId, this.ShouldSerializeTraderId(), nameof(TraderId));
    }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
