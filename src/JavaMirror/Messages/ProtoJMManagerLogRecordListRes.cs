/*
 * Response with a list of ProtoJMLogRecord entries and a required HasMore flag, tagged with the
 * log-record-list response payload type. Wire tags set the layout, not source order: logRecord is
 * field 2 though it is declared last, and hasMore is field 3.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  public class ProtoJMManagerLogRecordListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_LOG_RECORD_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_LOG_RECORD_LIST_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Required, so it is written even when false.
    /// </summary>
    [ProtoMember(3, Name = "hasMore", IsRequired = true)]
    public bool HasMore { get; set; }
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(HasMore, "HasMore")
        .ListProperty(LogRecord, "LogRecord");
    }

    /// <summary>
    /// Get-only list created with the object; protobuf-net appends to it when reading, so it is
    /// never null and an empty list writes no entries.
    /// </summary>
    [ProtoMember(2, Name = "logRecord")]
    public List<ProtoJMLogRecord> LogRecord { get; } = new List<ProtoJMLogRecord>();
  }
}
