/*
 * Defines the protobuf-net response carrying a trader's time-weighted ROI as one required 64-bit
 * integer, tagged with a payload type defaulting to JM_GET_PERIOD_TW_ROI_BY_TRADER_RES. The
 * payload type is written only when set explicitly, and the interface property exposes it as a
 * uint.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};TraderTimeWeightedRoi:{TraderTimeWeightedRoi}")]
  [ProtoContract]
  public class ProtoJMGetPeriodTWRoiByTraderRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_GET_PERIOD_TW_ROI_BY_TRADER_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        // An unset payload type reads as JM_GET_PERIOD_TW_ROI_BY_TRADER_RES, so the getter gives a
        // usable value whether or not field 1 arrived.
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_GET_PERIOD_TW_ROI_BY_TRADER_RES;
      }
      set
      {
        this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
      }
    }

    public bool ShouldSerializePayloadType()
    {
      return this.__pbn__PayloadType.HasValue;
    }

    public void ResetPayloadType()
    {
      this.__pbn__PayloadType = new ProtoCHPayloadType?();
    }

    /// <summary>
    /// Required, so protobuf-net writes this field even when its value is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = "traderTimeWeightedRoi")]
    public long TraderTimeWeightedRoi { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Only the ROI value is logged.
      builder.Property<long>(this.TraderTimeWeightedRoi, "TraderTimeWeightedRoi");
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
