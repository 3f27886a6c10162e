/*
 * Paged request for marketing ctid records, carrying a broker name, a page size and a cursor. Each
 * scalar field keeps a nullable backing field, so its ShouldSerialize method can tell an unset
 * value from an explicit zero or empty string, and protobuf-net writes only the fields that were
 * set. Log passes Cursor and Limit with their set flags; the broker name and payload type are not
 * handed to the builder.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCIDMarketingCtidListReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IPagedRequest
  {
    
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Null while unset; BrokerName then reads as an empty string but is not serialized.
    /// </summary>
    private string __pbn__BrokerName;
    private int? __pbn__Limit;
    private long? __pbn__Cursor;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_MARKETING_CTID_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_MARKETING_CTID_LIST_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"brokerName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string BrokerName
    {
      get => __pbn__BrokerName ?? "";
      set => __pbn__BrokerName = value;
    }
    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
    public void ResetBrokerName() => __pbn__BrokerName = null;

    [global::ProtoBuf.ProtoMember(3, Name = @"limit")]
    public int Limit
    {
      // An unset limit reads as 0, the same as an explicit 0; only ShouldSerializeLimit tells them
      // apart.
      get => __pbn__Limit ?? default;
      set => __pbn__Limit = value;
    }
    public bool ShouldSerializeLimit() => __pbn__Limit != null;
    public void ResetLimit() => __pbn__Limit = null;

    [global::ProtoBuf.ProtoMember(4, Name = @"cursor")]
    public long Cursor
    {
      // An unset cursor also reads as 0, so code that needs to know whether a cursor was supplied
      // must check ShouldSerializeCursor.
      get => __pbn__Cursor ?? default;
      set => __pbn__Cursor = value;
    }
    public bool ShouldSerializeCursor() => __pbn__Cursor != null;
    public void ResetCursor() => __pbn__Cursor = null;
    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(Cursor, ShouldSerializeCursor(), nameof(Cursor))
        .Property(Limit, ShouldSerializeLimit(), nameof(Limit));
    }
  }
}
