/*
 * Defines the protobuf-net request that sets a boolean mark on one invite link, both given as
 * required fields 2 and 3. The payload type defaults to JM_MARK_INVITE_LINK_REQ and is serialized
 * only when set explicitly, while the interface property exposes it as a uint.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  [DebuggerDisplay("InviteLinkId:{InviteLinkId};MarkedByUser:{MarkedByUser};PayloadType:{PayloadType}")]
  public class ProtoJMMarkInviteLinkReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Null means unset, which makes the getter fall back to the default type and keeps field 1 off
    /// the wire.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MARK_INVITE_LINK_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_MARK_INVITE_LINK_REQ;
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

    [ProtoMember(2, IsRequired = true, Name = "inviteLinkId")]
    public long InviteLinkId { get; set; }

    /// <summary>
    /// Required, so false is written explicitly rather than left out as a default.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = "markedByUser")]
    public bool MarkedByUser { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Logs the link id and the mark, not the payload type.
      builder.Property<long>(this.InviteLinkId, "InviteLinkId").Property<bool>(this.MarkedByUser, "MarkedByUser");
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
