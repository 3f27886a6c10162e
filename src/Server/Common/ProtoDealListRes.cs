using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
#if !NO_DEBUG_DISPLAY
  [DebuggerDisplay("Deal:{Deal};HasMore:{HasMore};PayloadType:{PayloadType}")]
#endif
  public partial class ProtoDealListRes: global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_DEAL_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEAL_LIST_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"deal")]
    public global::System.Collections.Generic.List<ProtoDeal> Deal { get; } = new global::System.Collections.Generic.List<ProtoDeal>();

    [global::ProtoBuf.ProtoMember(3, Name = @"hasMore", IsRequired = true)]
    public bool HasMore
    {
      get;
      set;
    }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
        .ListProperty(Deal, "Deal")
        .Property(HasMore, "HasMore");
    }

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
  }
}
