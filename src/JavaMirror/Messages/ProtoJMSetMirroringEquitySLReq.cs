/*
 * Defines the protobuf-net request that sets an account stop-loss equity threshold for a trader
 * given by login and plant id, with an optional NewWay flag. Required fields 2 to 4 are written
 * whatever their values, while the payload type, defaulting to JM_SET_MIRRORING_EQUITY_SL_REQ, and
 * the flag live in nullable backing fields and go out only when set explicitly.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  public class ProtoJMSetMirroringEquitySLReq : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Null means the flag was never set, which keeps field 5 off the wire.
    /// </summary>
    private bool? __pbn__NewWay;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_SET_MIRRORING_EQUITY_SL_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_SET_MIRRORING_EQUITY_SL_REQ;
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

    [ProtoMember(4, IsRequired = true, Name = "accountSlEquityThreshold")]
    public long AccountSlEquityThreshold { get; set; }

    /// <summary>
    /// Has no DefaultValue attribute; GetValueOrDefault in the getter turns an unset flag into
    /// false.
    /// </summary>
    [ProtoMember(5, Name = "newWay")]
    public bool NewWay
    {
      get
      {
        bool? nullable = this.__pbn__NewWay;
        return nullable.GetValueOrDefault();
      }
      set
      {
        this.__pbn__NewWay = new bool?(value);
      }
    }

    /// <summary>
    /// An explicit false differs from an unset flag: the first writes field 5, the second does not.
    /// </summary>
    public bool ShouldSerializeNewWay()
    {
      return this.__pbn__NewWay.HasValue;
    }

    public void ResetNewWay()
    {
      this.__pbn__NewWay = new bool?();
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;

    /// <summary>
    /// Public rather than an explicit interface implementation, so it can be called directly on the
    /// class.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      // NewWay is read through the property, so an unset flag is logged as false.
      protoLogger.Property<string>(this.PlantId, "PlantId").Property<long>(this.AccountSlEquityThreshold, "AccountSlEquityThreshold").Property<long>(this.TraderLogin, "TraderLogin").Property<bool>(this.NewWay, "NewWay");
    }
  }
}
