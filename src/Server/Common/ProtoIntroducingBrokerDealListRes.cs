/*
 * Defines a protobuf-net response carrying a list of introducing-broker deals and a required
 * HasMore flag. Through IChunkyListResponse it exposes the deal list to generic code. Its Log
 * method reports the deals and the flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract()]
  public class ProtoIntroducingBrokerDealListRes : IExtensible, IHasPayloadType, ILoggableProtoObject, IChunkyListResponse<ProtoIntroducingBrokerDeal>
	{
    private IExtension __pbn__extensionData;
    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_DEAL_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_DEAL_LIST_RES; }
      set { this.__pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
    public void ResetPayloadType() => this.__pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Get-only and created eagerly, so it is never null. Deserialization appends deals to it.
    /// </summary>
    [ProtoMember(2, Name = @"deal")]
    public List<ProtoIntroducingBrokerDeal> Deal { get; } = new List<ProtoIntroducingBrokerDeal>();
    /// <summary>
    /// Required, so it is always written, including a false value.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"hasMore", DataFormat = DataFormat.TwosComplement)]
    public bool HasMore { get; set; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    /// <summary>
    /// Returns the Deal list instance itself, not a copy, so changes made through the returned
    /// IList change this message.
    /// </summary>
    public IList<ProtoIntroducingBrokerDeal> GetItems()
    {
      return Deal;
    }
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.ListProperty(Deal, nameof(Deal))
        .Property(HasMore, nameof(HasMore));
    }
  }
}
