/*
 * Defines the protobuf-net request for the invite links of one strategy provider, given by a
 * required 64-bit id. The payload type defaults to JM_INVITE_LINK_LIST_REQ and is serialized only
 * when set explicitly, and the interface property exposes it as a uint.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
  [ProtoContract]
  public class ProtoJMInviteLinkListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [DefaultValue(ProtoCHPayloadType.JM_INVITE_LINK_LIST_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_INVITE_LINK_LIST_REQ;
      }
      set
      {
        this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
      }
    }

    /// <summary>
    /// Found by protobuf-net through its name; together with ResetPayloadType it lets a caller drop
    /// field 1 from the output again.
    /// </summary>
    public bool ShouldSerializePayloadType()
    {
      return this.__pbn__PayloadType.HasValue;
    }

    public void ResetPayloadType()
    {
      this.__pbn__PayloadType = new ProtoCHPayloadType?();
    }

    /// <summary>
    /// Required, so it is written even when left at 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = "strategyProviderId")]
    public long StrategyProviderId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Logs the provider id alone.
      builder.Property<long>(this.StrategyProviderId, "StrategyProviderId");
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
