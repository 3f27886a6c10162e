/*
 * Defines the protobuf-net response holding a list of invite links as repeated field 2, with a
 * payload type defaulting to JM_INVITE_LINK_LIST_RES that is written only when set explicitly. The
 * interface property reports the payload type as a uint.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("InviteLink:{InviteLink};PayloadType:{PayloadType}")]
  [ProtoContract]
  public class ProtoJMInviteLinkListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [DefaultValue(ProtoCHPayloadType.JM_INVITE_LINK_LIST_RES)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_INVITE_LINK_LIST_RES;
      }
      set
      {
        this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
      }
    }

    public bool ShouldSerializePayloadType()
    {
      return this.__pbn__PayloadType.HasValue;
    }

    public void ResetPayloadType()
    {
      this.__pbn__PayloadType = new ProtoCHPayloadType?();
    }

    /// <summary>
    /// Though named in the singular, this holds every returned link; it is get-only and created
    /// with the object, so it is never null and an empty list means no links.
    /// </summary>
    [ProtoMember(2, Name = "inviteLink")]
    public List<ProtoJMInviteLink> InviteLink { get; } = new List<ProtoJMInviteLink>();

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Logs the list with no options and leaves out the payload type.
      builder.ListProperty<ProtoJMInviteLink>((IList<ProtoJMInviteLink>) this.InviteLink, "InviteLink", ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
