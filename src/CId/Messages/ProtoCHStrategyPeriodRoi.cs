/*
 * Carries one strategy's return figures for a single period as a protobuf-net message. Every
 * member is required, so all five are written on each serialize.
 */
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
  [ProtoContract]
  [DebuggerDisplay(@"BalanceRoi:{BalanceRoi};CommissionAdjustedBalanceRoi:{CommissionAdjustedBalanceRoi};CommissionAdjustedEquityRoi:{CommissionAdjustedEquityRoi};EquityRoi:{EquityRoi};Period:{Period}")]
  public class ProtoCHStrategyPeriodRoi: IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// A new instance starts at STRATEGY_PROVIDER_PERIOD_ROI_ALL, and because the field is required
    /// that value is sent unless Period is changed.
    /// </summary>
    [ProtoMember(1, Name = @"period", IsRequired = true)]
    public ProtoCHStrategyPeriodType Period { get; set; } = ProtoCHStrategyPeriodType.STRATEGY_PROVIDER_PERIOD_ROI_ALL;
    
    [ProtoMember(2, Name = @"balanceRoi", IsRequired = true)]
    public double BalanceRoi { get; set; }
    
    [ProtoMember(3, Name = @"commissionAdjustedBalanceRoi", IsRequired = true)]
    public double CommissionAdjustedBalanceRoi { get; set; }
    
    [ProtoMember(4, Name = @"equityRoi", IsRequired = true)]
    public double EquityRoi { get; set; }
    
    [ProtoMember(5, Name = @"commissionAdjustedEquityRoi", IsRequired = true)]
    public double CommissionAdjustedEquityRoi { get; set; }

    /// <summary>
    /// The two balance-based returns go through SecureProperty, while the equity-based ones and
    /// Period use plain Property. Like the other messages, the order is alphabetical.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
          .SecureProperty(BalanceRoi, nameof(BalanceRoi))
          .SecureProperty(CommissionAdjustedBalanceRoi, nameof(CommissionAdjustedBalanceRoi))
          .Property(CommissionAdjustedEquityRoi, nameof(CommissionAdjustedEquityRoi))
          .Property(EquityRoi, nameof(EquityRoi))
          .Property(Period, nameof(Period))
      ;
    }
  }

}
