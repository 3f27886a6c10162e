/*
 * Response message holding one batch of introduced traders plus a required HasMore flag. Through
 * IChunkyListResponse it exposes the Traders list via GetItems, which returns the message's own
 * list object, so items added through that interface end up in the serialized message. Log is
 * public here rather than an explicit interface member, and it logs HasMore before the list.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
  public class ProtoIntroducedTraderListRes : IExtensible, IHasPayloadType, ILoggableProtoObject, IChunkyListResponse<ProtoIntroducedTrader>
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_INTRODUCED_TRADER_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INTRODUCED_TRADER_LIST_RES;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    [ProtoMember(2, Name = "traders")]
    public List<ProtoIntroducedTrader> Traders { get; } = new List<ProtoIntroducedTrader>();

    /// <summary>
    /// Required, so false is written explicitly rather than omitted.
    /// </summary>
    [ProtoMember(3, Name = "hasMore", IsRequired = true)]
    public bool HasMore { get; set; }

        uint IHasPayloadType.PayloadType {
            get => (uint)this.PayloadType;
        }

        public IList<ProtoIntroducedTrader> GetItems() {
            // Returns the backing list itself, not a copy.
            return Traders;
        }

        public void Log(IProtoLogBuilder protoLogger) {
            protoLogger.Property(HasMore, nameof(HasMore))
                       .ListProperty(Traders, nameof(Traders), ListPropertyOptions.None);
        }
    }
}
