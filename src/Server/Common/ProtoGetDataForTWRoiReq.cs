/*
 * Defines a request and response pair of protobuf-net messages. The request carries a list of
 * trader ids and a required timestamp. The response returns a list of nested per-trader records
 * holding equity, balance, ROI and volume figures. The optional record fields use nullable backing
 * values plus ShouldSerialize and Reset methods, so unset values stay off the wire and are marked
 * as unset in logs. Both messages expose the payload type as a uint and keep unrecognised fields
 * through the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};Timestamp:{Timestamp};TraderId:{TraderId}")]
  public class ProtoGetDataForTWRoiReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
    private IExtension __pbn__extensionData;
    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(ProtoCSPayloadType.PROTO_GET_DATA_FOR_TWROI_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_DATA_FOR_TWROI_REQ; }
      set { this.__pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
    public void ResetPayloadType() => this.__pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Repeated field with no packing option and no default, so the array may be null. No length
    /// limit is enforced here.
    /// </summary>
    [ProtoMember(2, Name = @"traderId")]
    public long[] TraderId { get; set; }

    /// <summary>
    /// Required, so it is always written, as 0 if the caller never sets it.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"timestamp", DataFormat = DataFormat.TwosComplement)]
    public long Timestamp { get; set; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // The timestamp goes through TimestampProperty rather than Property, and the id array goes
      // through ListProperty. There is no set flag because both fields lack nullable backing.
      builder.TimestampProperty(Timestamp, nameof(Timestamp))
        .ListProperty(TraderId, nameof(TraderId));
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}

  namespace Core.Protobuf.Server.Common
  {
    /// <summary>
    /// Response message that holds zero or more ProtoDataForTWRoi records in field 2.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("Data:{Data};PayloadType:{PayloadType}")]
    public class ProtoGetDataForTWRoiRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
      /// <summary>
      /// An explicit parameterless constructor; the serializer creates instances through it before
      /// filling the fields.
      /// </summary>
      public ProtoGetDataForTWRoiRes()
      {
      }

      private IExtension __pbn__extensionData;

      [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(ProtoCSPayloadType.PROTO_GET_DATA_FOR_TWROI_RES)]
      public ProtoCSPayloadType PayloadType
      {
        get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_DATA_FOR_TWROI_RES; }
        set { this.__pbn__PayloadType = value; }
      }

      public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
      public void ResetPayloadType() => this.__pbn__PayloadType = null;
      private ProtoCSPayloadType? __pbn__PayloadType;

      /// <summary>
      /// Get-only and created eagerly, so it is never null. Deserialization appends records to this
      /// list, and callers fill it with Add instead of replacing it.
      /// </summary>
      [ProtoMember(2, Name = "data")]
      public List<ProtoDataForTWRoi> Data { get; } = new List<ProtoDataForTWRoi>();


      /// <summary>
      /// A single per-trader record. TraderId and Timestamp are required, and every other figure is
      /// optional with a nullable backing field.
      /// </summary>
      [ProtoContract]
      [DebuggerDisplay("Balance:{Balance};Equity:{Equity};EquityBasedRoiInUsd:{EquityBasedRoiInUsd};MaxEquity:{MaxEquity};MinEquity:{MinEquity};MoneyDigits:{MoneyDigits};PeriodEquity:{PeriodEquity};Timestamp:{Timestamp};TimeWeightedRoi:{TimeWeightedRoi};TraderId:{TraderId};UsdVolume:{UsdVolume};VolumePerBalance:{VolumePerBalance}")]
      public class ProtoDataForTWRoi : IExtensible, ILoggableProtoObject
      {
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Required, so every record names its trader even when the value is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "traderId", DataFormat = DataFormat.TwosComplement)]
        public long TraderId { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
        public long Timestamp { get; set; }

        /// <summary>
        /// Marked Obsolete, but it keeps field number 3 and is still serialized and logged when
        /// set. Removing it would make older peers' field 3 land in the extension data instead.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "usdVolume", DataFormat = DataFormat.TwosComplement)]
        [Obsolete]
        public long UsdVolume
        {
          get { return this.__pbn__UsdVolume.GetValueOrDefault(); }
          set { this.__pbn__UsdVolume = value; }
        }

        public bool ShouldSerializeUsdVolume() => this.__pbn__UsdVolume != null;
        public void ResetUsdVolume() => this.__pbn__UsdVolume = null;
        private long? __pbn__UsdVolume;

        [ProtoMember(4, IsRequired = false, Name = "equity", DataFormat = DataFormat.TwosComplement)]
        public long Equity
        {
          get { return this.__pbn__Equity.GetValueOrDefault(); }
          set { this.__pbn__Equity = value; }
        }

        public bool ShouldSerializeEquity() => this.__pbn__Equity != null;
        public void ResetEquity() => this.__pbn__Equity = null;
        private long? __pbn__Equity;

        [ProtoMember(5, IsRequired = false, Name = "maxEquity", DataFormat = DataFormat.TwosComplement)]
        public long MaxEquity
        {
          get { return this.__pbn__MaxEquity.GetValueOrDefault(); }
          set { this.__pbn__MaxEquity = value; }
        }

        public bool ShouldSerializeMaxEquity() => this.__pbn__MaxEquity != null;
        public void ResetMaxEquity() => this.__pbn__MaxEquity = null;
        private long? __pbn__MaxEquity;

        [ProtoMember(6, IsRequired = false, Name = "minEquity", DataFormat = DataFormat.TwosComplement)]
        public long MinEquity
        {
          get { return this.__pbn__MinEquity.GetValueOrDefault(); }
          set { this.__pbn__MinEquity = value; }
        }

        public bool ShouldSerializeMinEquity() => this.__pbn__MinEquity != null;
        public void ResetMinEquity() => this.__pbn__MinEquity = null;
        private long? __pbn__MinEquity;

        /// <summary>
        /// Stored as a long like the other money-style figures, with no scaling applied in this
        /// class.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = "timeWeightedRoi", DataFormat = DataFormat.TwosComplement)]
        public long TimeWeightedRoi
        {
          get { return this.__pbn__TimeWeightedRoi.GetValueOrDefault(); }
          set { this.__pbn__TimeWeightedRoi = value; }
        }

        public bool ShouldSerializeTimeWeightedRoi() => this.__pbn__TimeWeightedRoi != null;
        public void ResetTimeWeightedRoi() => this.__pbn__TimeWeightedRoi = null;
        private long? __pbn__TimeWeightedRoi;

        /// <summary>
        /// Obsolete like UsdVolume but still wired to field 8. Its number must stay reserved so old
        /// data does not decode into another field.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = "periodEquity", DataFormat = DataFormat.TwosComplement)]
        [Obsolete]
        public long PeriodEquity
        {
          get { return this.__pbn__PeriodEquity.GetValueOrDefault(); }
          set { this.__pbn__PeriodEquity = value; }
        }

        public bool ShouldSerializePeriodEquity() => this.__pbn__PeriodEquity != null;
        public void ResetPeriodEquity() => this.__pbn__PeriodEquity = null;
        private long? __pbn__PeriodEquity;

        [ProtoMember(9, IsRequired = false, Name = "balance", DataFormat = DataFormat.TwosComplement)]
        public long Balance
        {
          get { return this.__pbn__Balance.GetValueOrDefault(); }
          set { this.__pbn__Balance = value; }
        }

        public bool ShouldSerializeBalance() => this.__pbn__Balance != null;
        public void ResetBalance() => this.__pbn__Balance = null;
        private long? __pbn__Balance;

        /// <summary>
        /// The only unsigned field in the record. It is encoded as a plain varint and reads 0 when
        /// unset.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = "moneyDigits", DataFormat = DataFormat.TwosComplement)]
        public uint MoneyDigits
        {
          get { return this.__pbn__MoneyDigits.GetValueOrDefault(); }
          set { this.__pbn__MoneyDigits = value; }
        }

        public bool ShouldSerializeMoneyDigits() => this.__pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => this.__pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;

        [ProtoMember(11, IsRequired = false, Name = "equityBasedRoiInUsd", DataFormat = DataFormat.TwosComplement)]
        public long EquityBasedRoiInUsd
        {
          get { return this.__pbn__EquityBasedRoiInUsd.GetValueOrDefault(); }
          set { this.__pbn__EquityBasedRoiInUsd = value; }
        }

        public bool ShouldSerializeEquityBasedRoiInUsd() => this.__pbn__EquityBasedRoiInUsd != null;
        public void ResetEquityBasedRoiInUsd() => this.__pbn__EquityBasedRoiInUsd = null;
        private long? __pbn__EquityBasedRoiInUsd;

        /// <summary>
        /// Unlike the other optional figures this is an int. With TwosComplement, a negative value
        /// is still encoded as a full-width varint rather than zigzag.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = "volumePerBalance", DataFormat = DataFormat.TwosComplement)]
        public int VolumePerBalance
        {
          get { return this.__pbn__VolumePerBalance.GetValueOrDefault(); }
          set { this.__pbn__VolumePerBalance = value; }
        }

        public bool ShouldSerializeVolumePerBalance() => this.__pbn__VolumePerBalance != null;
        public void ResetVolumePerBalance() => this.__pbn__VolumePerBalance = null;
        private int? __pbn__VolumePerBalance;

        /// <summary>
        /// Lets unrecognised fields in each record survive a read-then-write round trip; the store
        /// is only allocated when createIfMissing asks for it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
          // Fields are logged in alphabetical order, not field-number order. Balance and
          // VolumePerBalance go through SecureProperty, and the two required fields go through
          // calls without a set flag.
          builder.SecureProperty(Balance, ShouldSerializeBalance(), nameof(Balance))
            .Property(Equity, ShouldSerializeEquity(), nameof(Equity))
            .Property(EquityBasedRoiInUsd, ShouldSerializeEquityBasedRoiInUsd(), nameof(EquityBasedRoiInUsd))
            .Property(MaxEquity, ShouldSerializeMaxEquity(), nameof(MaxEquity))
            .Property(MinEquity, ShouldSerializeMinEquity(), nameof(MinEquity))
            .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
            .Property(PeriodEquity, ShouldSerializePeriodEquity(), nameof(PeriodEquity))
            .TimestampProperty(Timestamp, nameof(Timestamp))
            .Property(TimeWeightedRoi, ShouldSerializeTimeWeightedRoi(), nameof(TimeWeightedRoi))
            .Property(TraderId, nameof(TraderId))
            .Property(UsdVolume, ShouldSerializeUsdVolume(), nameof(UsdVolume))
            .SecureProperty(VolumePerBalance, ShouldSerializeVolumePerBalance(), nameof(VolumePerBalance));
        }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

      void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      {
        // The whole record list is handed to ListProperty, so each record is logged through its
        // own Log method as the builder walks the list.
        builder.ListProperty(Data, nameof(Data));
      }

      uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
  }
