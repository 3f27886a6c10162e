/*
 * Declares the protobuf-net event that carries a partner's state: a required user id, nickname and
 * plant id, plus optional settings, broker referral link and deleted flag. Optional scalars keep
 * nullable backing fields with ShouldSerialize and Reset methods. An unset value is therefore
 * omitted from the wire yet still reads as a default. The log call passes that presence flag for
 * the optional scalars and sends the nickname through SecureProperty.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace Core.Protobuf.Social
{
  [ProtoContract()]
  [DebuggerDisplay("BrokerReferralLink:{BrokerReferralLink};Deleted:{Deleted};PartnerNickName:{PartnerNickName};PartnerUserId:{PartnerUserId};PayloadType:{PayloadType};PlantId:{PlantId};Settings:{Settings}")]
  public class ProtoSLPartnerEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_PARTNER_EVENT)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_PARTNER_EVENT);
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

    [ProtoMember(2, Name = "partnerUserId", IsRequired = true)]
    public long PartnerUserId { get; set; }

    [ProtoMember(3, Name = "partnerNickName", IsRequired = true)]
    public string PartnerNickName { get; set; }

    [ProtoMember(4, Name = "plantId", IsRequired = true)]
    public string PlantId { get; set; }

    /// <summary>
    /// Settings may be null. Because it is optional and a reference, it is simply left off the wire
    /// when null.
    /// </summary>
    [ProtoMember(5, Name = "settings", IsRequired = false)]
    public ProtoSLPartnerSettings Settings { get; set; }

    [ProtoMember(6, Name = "brokerReferralLink"), DefaultValue("")]
    public string BrokerReferralLink {
      get {
        // Reads as an empty string when unset. Check ShouldSerializeBrokerReferralLink to tell
        // that apart from an explicit empty link.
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

    [ProtoMember(7, Name = "deleted", IsRequired = false)]
    public bool Deleted {
      get {
        // An unset value reads as false. Assigning false makes ShouldSerializeDeleted return true,
        // so false is sent. ResetDeleted nulls the field again: the getter still returns false,
        // but the field is not sent.
        return __pbn__Deleted.GetValueOrDefault();
      }
      set {
        __pbn__Deleted = value;
      }
    }
    public bool ShouldSerializeDeleted() {
      return __pbn__Deleted != null;
    }
    public void ResetDeleted() {
      __pbn__Deleted = null;
    }
    private bool? __pbn__Deleted;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
      .Property(BrokerReferralLink, ShouldSerializeBrokerReferralLink(), "BrokerReferralLink")
      .Property(Deleted, ShouldSerializeDeleted(), "Deleted")
      .SecureProperty(PartnerNickName, "PartnerNickName")
      .Property(PartnerUserId, "PartnerUserId")
      .Property(PlantId, "PlantId")
      .Property(Settings, "Settings");
    }

    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
