/*
 * Defines a protobuf-net request message whose only field is its payload-type tag. It carries no
 * arguments, has no log method, and exposes the tag as a uint through IHasPayloadType.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract()]
  public class ProtoPayRebatesReq : IExtensible, IHasPayloadType
	{
    private IExtension __pbn__extensionData;
    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(ProtoCSPayloadType.PROTO_PAY_REBATES_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PAY_REBATES_REQ; }
      set { this.__pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
    public void ResetPayloadType() => this.__pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// Even when field 1 was never set, this returns the request's default payload type, because it
    /// reads through the property's fallback.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
	}
}
