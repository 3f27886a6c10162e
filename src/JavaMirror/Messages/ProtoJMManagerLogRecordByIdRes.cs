/*
 * Response carrying a single ProtoJMLogRecord, tagged with the by-id response payload type.
 * LogRecord is marked required but is a reference with no initializer, so it is null on a new
 * object until assigned or filled by deserialization, and Log passes it to the builder as is.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  public class ProtoJMManagerLogRecordByIdRes : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_LOG_RECORD_BY_ID_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_LOG_RECORD_BY_ID_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = "logRecord", IsRequired = true)]
    public ProtoJMLogRecord LogRecord { get; set; }
    /// <summary>
    /// Casts the property, so an unset tag still yields the response value's number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(LogRecord, "LogRecord");
    }
  }
}
