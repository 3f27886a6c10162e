/*
 * Defines the protobuf-net response to marking an invite link; it carries no body fields, only a
 * payload type defaulting to JM_MARK_INVITE_LINK_RES plus any unknown fields kept in the extension
 * data.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  public class ProtoJMMarkInviteLinkRes : IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MARK_INVITE_LINK_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        // An unset payload type reads as the response default, so code can dispatch on it even
        // when field 1 was not sent.
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_MARK_INVITE_LINK_RES;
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
    /// Exposes the enum as its numeric value.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
