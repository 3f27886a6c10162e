/*
 * Defines the protobuf-net response message paired with the rebate payment request. Like the
 * request, it has only the payload-type field, keeps unknown fields through the extension object,
 * and exposes the tag as a uint.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract()]
  public class ProtoPayRebatesRes : IExtensible, IHasPayloadType
	{
    private IExtension __pbn__extensionData;
    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(ProtoCSPayloadType.PROTO_PAY_REBATES_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PAY_REBATES_RES; }
      set { this.__pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
    public void ResetPayloadType() => this.__pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    /// <summary>
    /// Reads through the property, so an unset tag still yields the response's default payload type
    /// rather than 0.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
