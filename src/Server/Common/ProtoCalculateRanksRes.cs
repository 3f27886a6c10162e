/*
 * Defines a protobuf-net response message whose only field is the payload-type tag. It has no data
 * fields and no log method, and it keeps unknown fields through the extension object.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract()]
  public class ProtoCalculateRanksRes : IExtensible, IHasPayloadType
	{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(ProtoCSPayloadType.PROTO_CALCULATE_RANKS_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CALCULATE_RANKS_RES; }
      set { this.__pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
    public void ResetPayloadType() => this.__pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// The cast yields the enum's numeric value, which is the same number written in field 1 when
    /// the type is set.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
