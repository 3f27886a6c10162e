/*
 * Request for log records carrying an optional time range, an optional lastLogRecordId and an
 * optional limit, tagged with the log-record-list request payload type. Each of these four fields
 * keeps a nullable backing value: only fields that were set are written, and an unset one reads as
 * 0. Log passes presence flags for the id and the limit, but it logs both timestamps without one.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  public class ProtoJMManagerLogRecordListReq : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Null means not set and not written; any value, even 0, counts as set and is written.
    /// </summary>
    private long? __pbn__FromTimestamp;
    private long? __pbn__ToTimestamp;
    private long? __pbn__LastLogRecordId;
    private int? __pbn__Limit;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_LOG_RECORD_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_LOG_RECORD_LIST_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = "fromTimestamp")]
    public long FromTimestamp
    {
      // Unset reads as 0, so a read cannot tell an absent start from an explicit 0;
      // ShouldSerializeFromTimestamp can.
      get => __pbn__FromTimestamp ?? default;
      set => __pbn__FromTimestamp = value;
    }

    public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
    public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

    [ProtoMember(3, Name = "toTimestamp")]
    public long ToTimestamp
    {
      get => __pbn__ToTimestamp ?? default;
      set => __pbn__ToTimestamp = value;
    }

    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;

    [ProtoMember(4, Name = "lastLogRecordId")]
    public long LastLogRecordId
    {
      // Reading 0 here can mean unset or an explicit 0; ShouldSerializeLastLogRecordId tells
      // which.
      get => __pbn__LastLogRecordId ?? default;
      set => __pbn__LastLogRecordId = value;
    }

    public bool ShouldSerializeLastLogRecordId() => __pbn__LastLogRecordId != null;
    public void ResetLastLogRecordId() => __pbn__LastLogRecordId = null;

    [ProtoMember(5, Name = "limit")]
    public int Limit
    {
      // Unset reads as 0; ShouldSerializeLimit tells an explicit 0 from an absent limit.
      get => __pbn__Limit ?? default;
      set => __pbn__Limit = value;
    }

    public bool ShouldSerializeLimit() => __pbn__Limit != null;
    public void ResetLimit() => __pbn__Limit = null;
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      // The timestamps go through TimestampProperty with no presence flag, so an unset
      // FromTimestamp or ToTimestamp is passed as 0.
      protoLogger
        .Property(LastLogRecordId, ShouldSerializeLastLogRecordId(), "LastLogRecordId")
        .Property(Limit, ShouldSerializeLimit(), "Limit")
        .TimestampProperty(FromTimestamp, "FromTimestamp")
        .TimestampProperty(ToTimestamp, "ToTimestamp");
    }
  }
}
