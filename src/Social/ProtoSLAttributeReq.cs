/*
 * Declares the protobuf-net contracts for requesting a partner's attributes and returning them.
 * The request sends three required strings: partner nickname, invite link and plant id. The
 * response returns optional partner settings, a broker referral link, the partner nickname and the
 * partner user id. Each of its optional scalars sits on a nullable backing field, so an unset
 * value can be told apart from a default one. Both types log their fields, and both pass the
 * nickname through SecureProperty.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace Core.Protobuf.Social
{
  [ProtoContract()]
  [DebuggerDisplay("InviteLink:{InviteLink};PartnerNickname:{PartnerNickname};PayloadType:{PayloadType};PlantId:{PlantId}")]
  public class ProtoSLAttributeReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_ATTRIBUTE_REQ)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_ATTRIBUTE_REQ);
      }
      set {
        __pbn__PayloadType = value;
      }
    }
    public bool ShouldSerializePayloadType() {
      return __pbn__PayloadType != null;
    }
    public void ResetPayloadType() {
      __pbn__PayloadType = null;
    }
    private ProtoSocialPayloadType? __pbn__PayloadType;

    /// <summary>
    /// All three strings are required, so each is written even when empty. None of them falls back
    /// to a value when null, since they are plain auto-properties.
    /// </summary>
    [ProtoMember(2, Name = "partnerNickname", IsRequired = true)]
    public string PartnerNickname { get; set; }

    [ProtoMember(3, Name = "inviteLink", IsRequired = true)]
    public string InviteLink { get; set; }

    [ProtoMember(4, Name = "plantId", IsRequired = true)]
    public string PlantId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
      .Property(InviteLink, "InviteLink")
      .SecureProperty(PartnerNickname, "PartnerNickname")
      .Property(PlantId, "PlantId");
    }

    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }

  [ProtoContract()]
  [DebuggerDisplay("BrokerReferralLink:{BrokerReferralLink};PartnerNickname:{PartnerNickname};PartnerUserId:{PartnerUserId};PayloadType:{PayloadType};Settings:{Settings}")]
  public class ProtoSLAttributeRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_ATTRIBUTE_RES)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_ATTRIBUTE_RES);
      }
      set {
        __pbn__PayloadType = value;
      }
    }
    public bool ShouldSerializePayloadType() {
      return __pbn__PayloadType != null;
    }
    public void ResetPayloadType() {
      __pbn__PayloadType = null;
    }
    private ProtoSocialPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Settings is optional and reference-typed. A null value is simply not written, and it reads
    /// back as null when the field was absent.
    /// </summary>
    [ProtoMember(2, Name = "settings", IsRequired = false)]
    public ProtoSLPartnerSettings Settings { get; set; }

    [ProtoMember(3, Name = "brokerReferralLink"), DefaultValue("")]
    public string BrokerReferralLink {
      // Returns an empty string when unset, so only ShouldSerializeBrokerReferralLink shows
      // whether a value was actually given. Assigning "" makes that method return true, and the
      // empty string is then written.
      get {
        return __pbn__BrokerReferralLink ?? "";
      }
      set {
        __pbn__BrokerReferralLink = value;
      }
    }
    public bool ShouldSerializeBrokerReferralLink() {
      return __pbn__BrokerReferralLink != null;
    }
    public void ResetBrokerReferralLink() {
      __pbn__BrokerReferralLink = null;
    }
    private string __pbn__BrokerReferralLink;

    [ProtoMember(4, Name = "partnerNickname"), DefaultValue("")]
    public string PartnerNickname {
      get {
        return __pbn__PartnerNickname ?? "";
      }
      set {
        __pbn__PartnerNickname = value;
      }
    }
    public bool ShouldSerializePartnerNickname() {
      return __pbn__PartnerNickname != null;
    }
    public void ResetPartnerNickname() {
      __pbn__PartnerNickname = null;
    }
    private string __pbn__PartnerNickname;

    [ProtoMember(5, Name = "partnerUserId", IsRequired = false)]
    public long PartnerUserId {
      // GetValueOrDefault yields 0 when unset. For example, assigning 0 stores 0, so
      // ShouldSerializePartnerUserId returns true and 0 is written. ResetPartnerUserId nulls the
      // field: the getter still returns 0, but nothing is written.
      get {
        return __pbn__PartnerUserId.GetValueOrDefault();
      }
      set {
        __pbn__PartnerUserId = value;
      }
    }
    public bool ShouldSerializePartnerUserId() {
      return __pbn__PartnerUserId != null;
    }
    public void ResetPartnerUserId() {
      __pbn__PartnerUserId = null;
    }
    private long? __pbn__PartnerUserId;

    /// <summary>
    /// Each optional scalar's ShouldSerialize result is passed next to its value, while Settings is
    /// passed without one. The nickname goes through SecureProperty rather than Property.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
      .Property(BrokerReferralLink, ShouldSerializeBrokerReferralLink(), "BrokerReferralLink")
      .SecureProperty(PartnerNickname, ShouldSerializePartnerNickname(), "PartnerNickname")
      .Property(PartnerUserId, ShouldSerializePartnerUserId(), "PartnerUserId")
      .Property(Settings, "Settings");
    }

    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
