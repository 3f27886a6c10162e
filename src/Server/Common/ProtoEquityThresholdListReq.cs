/*
 * Defines the protobuf-net request message that carries a required trader id, plus a payload type
 * that reads back its request default when unset. The nullable backing field and
 * ShouldSerializePayloadType let protobuf-net tell an assigned payload type from an unset one. The
 * explicit interface members expose the type as a uint and log only the trader id.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
  public class ProtoEquityThresholdListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_EQUITY_THRESHOLD_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      // Falls back to the request enum value when unset, so the getter never reports an unset
      // state; use ShouldSerializePayloadType to learn whether it was assigned.
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EQUITY_THRESHOLD_LIST_REQ;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    /// <summary>
    /// Marked required, so protobuf-net writes it even when it is 0.
    /// </summary>
    [ProtoMember(2, Name = "traderId", IsRequired = true)]
    public long TraderId { get; set; }
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.Property(TraderId, nameof(TraderId));
        }
        uint IHasPayloadType.PayloadType {
            get => (uint)this.PayloadType;
        }
    }
}
