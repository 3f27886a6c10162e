/*
 * Request naming one log record by its id, with a payload type tag that defaults to the by-id
 * request value. LogRecordId is required, so it is written even when it is 0.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  public class ProtoJMManagerLogRecordByIdReq : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_LOG_RECORD_BY_ID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_LOG_RECORD_BY_ID_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = "logRecordId", IsRequired = true)]
    public long LogRecordId { get; set; }
    /// <summary>
    /// Casts the property, so an unset tag still yields the request value's number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// Logs only the id; the payload type tag is not passed to the builder.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(LogRecordId, "LogRecordId");
    }
  }
}
