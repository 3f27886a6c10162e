/*
 * Protocol-buffer message recording a trader's balance, equity and equity extremes at a timestamp,
 * all as long values. The first six fields are required and written even when 0. MoneyDigits and
 * TimeWeightedRoi are optional, each held in a nullable backing field. protobuf-net reads their
 * ShouldSerialize methods to decide whether to write them, and their Reset methods return them to
 * unset. Log covers every field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Object represents the financial history as of a trader user
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("Balance:{Balance};Equity:{Equity};MaxEquity:{MaxEquity};MinEquity:{MinEquity};MoneyDigits:{MoneyDigits};Timestamp:{Timestamp};TimeWeightedRoi:{TimeWeightedRoi};ToTimestamp:{ToTimestamp}")]
    public class ProtoJMTraderFinancialHistory :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Retains unknown wire fields so re-serializing keeps them.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        /// <summary>
        /// Obsolete but still required, so protobuf-net keeps writing it and Log still reads it.
        /// </summary>
        [ProtoMember(2, Name = @"toTimestamp", IsRequired = true)]
        [System.Obsolete]
        public long ToTimestamp { get; set; }

        [ProtoMember(3, Name = @"balance", IsRequired = true)]
        public long Balance { get; set; }

        [ProtoMember(4, Name = @"equity", IsRequired = true)]
        public long Equity { get; set; }

        [ProtoMember(5, Name = @"maxEquity", IsRequired = true)]
        public long MaxEquity { get; set; }

        [ProtoMember(6, Name = @"minEquity", IsRequired = true)]
        public long MinEquity { get; set; }

        [ProtoMember(7, IsRequired = false, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
          // Reads back as 0 when unset. ShouldSerializeMoneyDigits exposes whether a value was
          // assigned, and ResetMoneyDigits clears it so it is not written.
          get => __pbn__MoneyDigits.GetValueOrDefault();
          set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
          private uint? __pbn__MoneyDigits;

        [ProtoMember(8, IsRequired = false, Name = @"timeWeightedRoi")]
        public long TimeWeightedRoi
        {
          // Follows the same nullable pattern: an explicit 0 counts as set and is serialized,
          // while a reset value is skipped.
          get => __pbn__TimeWeightedRoi.GetValueOrDefault();
          set => __pbn__TimeWeightedRoi = value;
        }
        public bool ShouldSerializeTimeWeightedRoi() => __pbn__TimeWeightedRoi != null;
        public void ResetTimeWeightedRoi() => __pbn__TimeWeightedRoi = null;
          private long? __pbn__TimeWeightedRoi;
      /// <summary>
      /// Only Balance uses SecureProperty. MoneyDigits and TimeWeightedRoi are passed with their
      /// ShouldSerialize result so the builder sees whether each is present.
      /// </summary>
      void ILoggableProtoObject.Log(IProtoLogBuilder builder){
        builder
          .SecureProperty(Balance, @"Balance")
          .Property(Equity, @"Equity")
          .Property(MaxEquity, @"MaxEquity")
          .Property(MinEquity, @"MinEquity")
          .Property(MoneyDigits, ShouldSerializeMoneyDigits(), @"MoneyDigits")
          .TimestampProperty(Timestamp, @"Timestamp")
          .Property(TimeWeightedRoi, ShouldSerializeTimeWeightedRoi(), @"TimeWeightedRoi")
          .TimestampProperty(ToTimestamp, @"ToTimestamp");
      }
    }

}
