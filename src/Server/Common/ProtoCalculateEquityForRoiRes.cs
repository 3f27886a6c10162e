/*
 * Defines the matching protobuf-net response message, which carries a Date and its payload-type
 * tag. It keeps unknown fields through the extension object and exposes the tag as a uint for
 * payload dispatch.
 */
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  [DebuggerDisplay("Date:{Date};PayloadType:{PayloadType}")]
  public class ProtoCalculateEquityForRoiRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(ProtoCSPayloadType.PROTO_CALCULATE_EQUITY_FOR_ROI_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CALCULATE_EQUITY_FOR_ROI_RES; }
      set { this.__pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
    public void ResetPayloadType() => this.__pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Unlike the request's Date, this field is required and has no nullable backing, so it is
    /// always written, as 0 if never assigned. That is also why the log call passes no set flag.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"date", DataFormat = DataFormat.TwosComplement)]
    public long Date { get; set; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(Date, nameof(Date));
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
