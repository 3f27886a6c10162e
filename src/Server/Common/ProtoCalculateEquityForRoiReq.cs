/*
 * Defines a protobuf-net request message that carries an optional long Date alongside its
 * payload-type tag. Each field keeps a nullable backing value so the message can tell "never set"
 * apart from a real zero, while the public getters hide that by falling back to defaults. The
 * ShouldSerialize and Reset methods expose and clear that state, and IHasPayloadType surfaces the
 * tag as a uint.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	[DebuggerDisplay("Date:{Date};PayloadType:{PayloadType}")]
  public class ProtoCalculateEquityForRoiReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(ProtoCSPayloadType.PROTO_CALCULATE_EQUITY_FOR_ROI_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      // When the field is unset, reads return this request's own payload type but
      // ShouldSerializePayloadType stays false, so field 1 is left off the wire. Assigning that
      // same value explicitly makes it serialize.
      get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CALCULATE_EQUITY_FOR_ROI_REQ; }
      set { this.__pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
    public void ResetPayloadType() => this.__pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(2, IsRequired = false, Name = @"date", DataFormat = DataFormat.TwosComplement)]
    public long Date
    {
      // Example: before any assignment Date reads 0 and ShouldSerializeDate is false, so field 2
      // is skipped. After Date = 0 it still reads 0, but the flag turns true and a zero is
      // written.
      get { return this.__pbn__Date.GetValueOrDefault(); }
      set { this.__pbn__Date = value; }
    }

    public bool ShouldSerializeDate() => this.__pbn__Date != null;
    public void ResetDate() => this.__pbn__Date = null;
    private long? __pbn__Date;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(Date, ShouldSerializeDate(), nameof(Date));
    }
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
