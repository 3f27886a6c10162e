/*
 * Carries a list of light closing-deal records plus a required HasMore flag, tagged with the
 * light-deal-list reply payload type. The list is created empty and is never replaced, so callers
 * add items to it rather than assign a new one.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoLightDealListRes: global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_LIGHT_DEAL_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LIGHT_DEAL_LIST_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    /// <summary>
    /// Get-only and created up front, so protobuf-net fills it in place while reading, and an empty
    /// list writes nothing for field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"deal")]
    public global::System.Collections.Generic.List<ProtoLightClosingDeal> Deal { get; } = new global::System.Collections.Generic.List<ProtoLightClosingDeal>();

    /// <summary>
    /// Required, so protobuf-net writes it even when false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"hasMore", IsRequired = true)]
    public bool HasMore
    {
      get;
      set;
    }

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

    /// <summary>
    /// Logs the deal list first, then the flag.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) {
      protoLogger
        .ListProperty(Deal, "Deal")
        .Property(HasMore, "HasMore");
    }
  }
}
