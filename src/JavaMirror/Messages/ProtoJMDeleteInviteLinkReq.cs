/*
 * Defines the protobuf-net request that carries the id of an invite link to delete, tagged with a
 * payload type that defaults to JM_DELETE_INVITE_LINK_REQ. The payload type is held as a nullable
 * so the serializer can tell an explicit value from the default, and the interface property passes
 * it to generic code as a uint.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("InviteLinkId:{InviteLinkId};PayloadType:{PayloadType}")]
  [ProtoContract]
  public class ProtoJMDeleteInviteLinkReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Null means the payload type was never set, so field 1 is left off the wire and readers get
    /// the default.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [DefaultValue(ProtoCHPayloadType.JM_DELETE_INVITE_LINK_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_DELETE_INVITE_LINK_REQ;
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
    /// IsRequired makes protobuf-net write this field even when it is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = "inviteLinkId")]
    public long InviteLinkId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Only the link id is logged; the payload type is left out.
      builder.Property<long>(this.InviteLinkId, "InviteLinkId");
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
