using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [global::ProtoBuf.ProtoContract()]
#if !NO_DEBUG_DISPLAY
  [DebuggerDisplay("DealStatus:{DealStatus};FromTimestamp:{FromTimestamp};MaxRows:{MaxRows};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp}")]
#endif
  public partial class ProtoDealListReq: global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;
    private int? __pbn__MaxRows;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_DEAL_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEAL_LIST_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType()
      => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"fromTimestamp", IsRequired = true)]
    public long FromTimestamp
    {
      get;
      set;
    }

    [global::ProtoBuf.ProtoMember(3, Name = @"toTimestamp", IsRequired = true)]
    public long ToTimestamp
    {
      get;
      set;
    }

    [global::ProtoBuf.ProtoMember(5, Name = @"maxRows")]
    public int MaxRows
    {
      get => __pbn__MaxRows ?? default;
      set => __pbn__MaxRows = value;
    }

    public bool ShouldSerializeMaxRows() => __pbn__MaxRows != null;

    public void ResetMaxRows()
      => __pbn__MaxRows = null;

    [global::ProtoBuf.ProtoMember(4, Name = @"dealStatus")]
    [Obsolete]
    public global::System.Collections.Generic.List<ProtoDealStatus> DealStatus { get; } = new global::System.Collections.Generic.List<ProtoDealStatus>();

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
        .ListProperty(DealStatus, "DealStatus")
        .TimestampProperty(FromTimestamp, "FromTimestamp")
        .Property(MaxRows, ShouldSerializeMaxRows(), "MaxRows")
        .TimestampProperty(ToTimestamp, "ToTimestamp");
    }

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
  }
}
