/*
 * Wraps a report record as a protobuf-net message, with the payload type in field 1 and the
 * required Report in field 2. It has no operation field, unlike the other changed events here, so
 * Log writes only Report.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoReportChangedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_REPORT_CHANGED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
      // Returns PROTO_REPORT_CHANGED_EVENT while the backing nullable is empty.
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_REPORT_CHANGED_EVENT;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    [ProtoMember(2, Name = "report", IsRequired = true)]
    public ProtoReport Report { get; set; }

    uint IHasPayloadType.PayloadType
    {
      get => (uint) this.PayloadType;
    }

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(Report, "Report");
    }
  }
}
