/*
 * Declares the protobuf-net event that reports a newly invited trader. It carries the invited
 * user's id and nickname, the invite link used and the plant id, all required. It logs every
 * field, passing the nickname through SecureProperty, and reports its payload type as a uint
 * through IHasPayloadType.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace Core.Protobuf.Social
{
  [ProtoContract()]
  [DebuggerDisplay("InvitedNickname:{InvitedNickname};InvitedUserId:{InvitedUserId};InviteLink:{InviteLink};PayloadType:{PayloadType};PlantId:{PlantId}")]
  public class ProtoSLNewInvitedTraderEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_NEW_INVITED_TRADER_EVENT)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_NEW_INVITED_TRADER_EVENT);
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
    /// Required members are written even when they hold their default, so an id of 0 still appears
    /// in the message.
    /// </summary>
    [ProtoMember(2, Name = "invitedUserId", IsRequired = true)]
    public long InvitedUserId { get; set; }

    [ProtoMember(3, Name = "invitedNickname", IsRequired = true)]
    public string InvitedNickname { get; set; }

    [ProtoMember(4, Name = "inviteLink", IsRequired = true)]
    public string InviteLink { get; set; }

    [ProtoMember(5, Name = "plantId", IsRequired = true)]
    public string PlantId { get; set; }

    /// <summary>
    /// Only InvitedNickname goes through SecureProperty. The id, link and plant id are logged as
    /// plain properties.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
      .SecureProperty(InvitedNickname, "InvitedNickname")
      .Property(InvitedUserId, "InvitedUserId")
      .Property(InviteLink, "InviteLink")
      .Property(PlantId, "PlantId");
    }

    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
