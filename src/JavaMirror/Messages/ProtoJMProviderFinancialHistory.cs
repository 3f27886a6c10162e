/*
 * Protocol-buffer message recording a provider's balance, equity and equity extremes at a
 * timestamp, all as long values. The first six fields are required and written even when 0.
 * MoneyDigits and TimeWeightedRoi are optional. Each is backed by a nullable field, with
 * ShouldSerialize and Reset methods that protobuf-net uses to decide whether to write it. Log
 * reports every field and passes the optional ones with their set flags.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Object represents the financial history as of a provider
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("Balance:{Balance};Equity:{Equity};MaxEquity:{MaxEquity};MinEquity:{MinEquity};MoneyDigits:{MoneyDigits};Timestamp:{Timestamp};TimeWeightedRoi:{TimeWeightedRoi};ToTimestamp:{ToTimestamp}")]
    public class ProtoJMProviderFinancialHistory :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Retains unrecognised wire fields so a round trip keeps them.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        /// <summary>
        /// Marked obsolete yet still required, so it is serialized on every write and Log still
        /// reads it.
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
          // An unset value reads back as 0. ShouldSerializeMoneyDigits reports whether a value was
          // ever assigned, and ResetMoneyDigits makes it unset again so it is omitted.
          get => __pbn__MoneyDigits.GetValueOrDefault();
          set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
          private uint? __pbn__MoneyDigits;

        [ProtoMember(8, IsRequired = false, Name = @"timeWeightedRoi")]
        public long TimeWeightedRoi
        {
          // Same nullable pattern: assigning 0 marks the value as set so it is written, while
          // ResetTimeWeightedRoi drops it.
          get => __pbn__TimeWeightedRoi.GetValueOrDefault();
          set => __pbn__TimeWeightedRoi = value;
        }
        public bool ShouldSerializeTimeWeightedRoi() => __pbn__TimeWeightedRoi != null;
        public void ResetTimeWeightedRoi() => __pbn__TimeWeightedRoi = null;
          private long? __pbn__TimeWeightedRoi;
      /// <summary>
      /// Balance alone goes through SecureProperty, while the other amounts use Property. The
      /// optional fields pass their ShouldSerialize result so the builder knows whether each was
      /// set.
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
