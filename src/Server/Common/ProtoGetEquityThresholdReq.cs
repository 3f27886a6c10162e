/*
 * Request message for one equity threshold, with a required trader id and an optional threshold
 * id. ThresholdId reads back "default" when nothing was set. Presence is tracked by a null backing
 * string, so assigning null through the setter returns the field to unset, the same as
 * ResetThresholdId.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
  [DebuggerDisplay("PayloadType:{PayloadType};ThresholdId:{ThresholdId};TraderId:{TraderId}")]
  public class ProtoGetEquityThresholdReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GET_EQUITY_THRESHOLD_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_EQUITY_THRESHOLD_REQ;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    [ProtoMember(2, Name = "traderId", IsRequired = true)]
    public long TraderId { get; set; }

    /// <summary>
    /// Null means absent; the public getter hides this by substituting "default".
    /// </summary>
    private string __pbn__ThresholdId;

    [ProtoMember(3, Name = "thresholdId")]
    [DefaultValue("default")]
    public string ThresholdId
    {
      // Example: on a new request ThresholdId reads "default" while ShouldSerializeThresholdId is
      // false; assigning "default" explicitly reads the same but makes it true.
      get => this.__pbn__ThresholdId ?? "default";
      set => this.__pbn__ThresholdId = value;
    }

    public bool ShouldSerializeThresholdId() => this.__pbn__ThresholdId != null;

    public void ResetThresholdId() => this.__pbn__ThresholdId = null;
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            // Passes the presence flag alongside the value, so an explicit id and the "default"
            // fallback are logged with different flags.
            builder.Property(ThresholdId, ShouldSerializeThresholdId(), nameof(ThresholdId));
            builder.Property(TraderId, nameof(TraderId));
        }
        uint IHasPayloadType.PayloadType {
            get => (uint)this.PayloadType;
        }
    }
}
