/*
 * Defines the protobuf-net event reporting a trader's equity next to an account stop-loss equity
 * threshold, keyed by login and plant id. The four body fields are required and written whatever
 * their values, while the payload type, defaulting to JM_SET_MIRRORING_EQUITY_SL_EVENT, goes on
 * the wire only when set explicitly.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  [DebuggerDisplay("AccountSlEquityThreshold:{AccountSlEquityThreshold};Equity:{Equity};PayloadType:{PayloadType};PlantId:{PlantId};TraderLogin:{TraderLogin}")]
  public class ProtoJMMirroringEquitySLEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Null keeps field 1 out of the output; the getter then reports the event default.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_SET_MIRRORING_EQUITY_SL_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_SET_MIRRORING_EQUITY_SL_EVENT;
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

    [ProtoMember(2, IsRequired = true, Name = "traderLogin")]
    public long TraderLogin { get; set; }

    [ProtoMember(3, IsRequired = true, Name = "plantId")]
    public string PlantId { get; set; }

    [ProtoMember(4, IsRequired = true, Name = "equity")]
    public long Equity { get; set; }

    /// <summary>
    /// Required like the equity, so a threshold of 0 is still written.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name = "accountSlEquityThreshold")]
    public long AccountSlEquityThreshold { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Logs the four body fields in alphabetical order, the same order as the DebuggerDisplay
      // text, and leaves out the payload type.
      builder.Property<long>(this.AccountSlEquityThreshold, "AccountSlEquityThreshold").Property<long>(this.Equity, "Equity").Property<string>(this.PlantId, "PlantId").Property<long>(this.TraderLogin, "TraderLogin");
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
