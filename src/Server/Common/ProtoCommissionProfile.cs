/*
 * Protobuf message for a commission profile, mapped with protobuf-net attributes. The required
 * members are plain auto-properties and are written on every serialize. Each optional member keeps
 * a nullable backing field. Its getter turns "absent" into 0, false or "", its ShouldSerializeX
 * method tells protobuf-net whether to write it, and its ResetX method clears it back to absent.
 * The Log method hands every property to an IProtoLogBuilder and, for optional members, passes the
 * same presence flags.
 */
#region namespaces

using System;
using System.Data.Common;

using Core.Protobuf.Common;
using ProtoBuf;

#endregion

#region Core.Protobuf.Server.Common._Generated

namespace Core.Protobuf.Server.Common
{
	/// <summary>
	/// The debugger display reads the public getters, so an unset optional member shows as 0, false
	/// or "" just like one set to that value; only ShouldSerializeX tells the two apart.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay(@"AvoidMinCommissionOnStopOut:{AvoidMinCommissionOnStopOut};CommissionProfileId:{CommissionProfileId};CommissionType:{CommissionType};Description:{Description};MinCommission:{MinCommission};MinCommissionAssetId:{MinCommissionAssetId};MinCommissionType:{MinCommissionType};Name:{Name};PnlConversionFeeRate:{PnlConversionFeeRate};PreciseMinCommission:{PreciseMinCommission};PreciseTradingCommissionRate:{PreciseTradingCommissionRate};TradingCommissionRate:{TradingCommissionRate};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
	[ProtoContract()]
	public class ProtoCommissionProfile : IExtensible, Core.Protobuf.Common.ILoggableProtoObject
	{
		/// <summary>
		/// Holds wire fields whose tag numbers this class does not declare, so they survive a read
		/// and write round trip; GetExtensionObject creates it lazily only when createIfMissing is
		/// true.
		/// </summary>
		private IExtension __pbn__extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

		/// <summary>
		/// Required members have no presence flag: protobuf-net writes them even when they hold 0,
		/// null or their initial value.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"commissionProfileId")]
		public long CommissionProfileId { get; set; }

		[ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
		public string Name { get; set; }

		/// <summary>
		/// Null here means "absent"; the public getter maps it to "" so callers never see null.
		/// </summary>
		private string __pbn__Description;
		[ProtoMember(3, IsRequired = false, Name = @"description", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string Description
		{
			get { return __pbn__Description ?? string.Empty; }
			set { __pbn__Description = value; }
		}
		/// <summary>
		/// Returns true once the setter has run, even with "", so Description = "" writes an empty
		/// string at tag 3, while ResetDescription() leaves tag 3 out; the getter returns "" either
		/// way.
		/// </summary>
		public bool ShouldSerializeDescription() { return __pbn__Description != null; }
		public void ResetDescription() { __pbn__Description = null; }

		/// <summary>
		/// Tag 5 is declared before tag 4. Members are matched on the wire by tag number, not by
		/// order in the class, so renumbering one breaks existing encoded data. A new instance
		/// starts at USD_PER_MILLION_USD.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = @"commissionType", DataFormat = DataFormat.Default)]
		public ProtoCommissionType CommissionType { get; set; } = ProtoCommissionType.USD_PER_MILLION_USD;

		/// <summary>
		/// Although marked obsolete, this member is still serialized when set and is still logged.
		/// PreciseTradingCommissionRate at tag 9 is a separate member, and nothing here copies
		/// values between the two.
		/// </summary>
		private Int64? __pbn__TradingCommissionRate;
		[ProtoMember(4, IsRequired = false, Name = @"tradingCommissionRate")]
		[global::System.Obsolete]
		public Int64 TradingCommissionRate
		{
			get { return __pbn__TradingCommissionRate ?? default(Int64); }
			set { __pbn__TradingCommissionRate = value; }
		}
		/// <summary>
		/// Example: after TradingCommissionRate = 0 this returns true and tag 4 is written with 0;
		/// after ResetTradingCommissionRate() it returns false, tag 4 is omitted, and the getter
		/// still returns 0.
		/// </summary>
		public bool ShouldSerializeTradingCommissionRate() { return __pbn__TradingCommissionRate != null; }
		public void ResetTradingCommissionRate() { __pbn__TradingCommissionRate = null; }

		private Int64? __pbn__MinCommission;
		[ProtoMember(6, IsRequired = false, Name = @"minCommission")]
		[global::System.Obsolete]
		public Int64 MinCommission
		{
			get { return __pbn__MinCommission ?? default(Int64); }
			set { __pbn__MinCommission = value; }
		}
		public bool ShouldSerializeMinCommission() { return __pbn__MinCommission != null; }
		public void ResetMinCommission() { __pbn__MinCommission = null; }

		/// <summary>
		/// A new instance starts at CURRENCY, and because the member is required, that value is
		/// written unless it is changed.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name = @"minCommissionType", DataFormat = DataFormat.Default)]
		public ProtoMinCommissionType MinCommissionType { get; set; } = ProtoMinCommissionType.CURRENCY;

		[ProtoMember(8, IsRequired = true, Name = @"minCommissionAssetId")]
		public long MinCommissionAssetId { get; set; }

		private Int64? __pbn__PreciseTradingCommissionRate;
		[ProtoMember(9, IsRequired = false, Name = @"preciseTradingCommissionRate")]
		public Int64 PreciseTradingCommissionRate
		{
			get { return __pbn__PreciseTradingCommissionRate ?? default(Int64); }
			set { __pbn__PreciseTradingCommissionRate = value; }
		}
		public bool ShouldSerializePreciseTradingCommissionRate() { return __pbn__PreciseTradingCommissionRate != null; }
		public void ResetPreciseTradingCommissionRate() { __pbn__PreciseTradingCommissionRate = null; }

		private Int64? __pbn__PreciseMinCommission;
		[ProtoMember(10, IsRequired = false, Name = @"preciseMinCommission")]
		public Int64 PreciseMinCommission
		{
			get { return __pbn__PreciseMinCommission ?? default(Int64); }
			set { __pbn__PreciseMinCommission = value; }
		}
		public bool ShouldSerializePreciseMinCommission() { return __pbn__PreciseMinCommission != null; }
		public void ResetPreciseMinCommission() { __pbn__PreciseMinCommission = null; }

		/// <summary>
		/// The DefaultValue(false) attribute matches the getter's fallback, but presence is still
		/// decided by the nullable field, so an explicit false is written and a reset one is not.
		/// </summary>
		private Boolean? __pbn__AvoidMinCommissionOnStopOut;
		[ProtoMember(11, IsRequired = false, Name = @"avoidMinCommissionOnStopOut", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(Boolean))]
		public Boolean AvoidMinCommissionOnStopOut
		{
			get { return __pbn__AvoidMinCommissionOnStopOut ?? default(Boolean); }
			set { __pbn__AvoidMinCommissionOnStopOut = value; }
		}
		public bool ShouldSerializeAvoidMinCommissionOnStopOut() { return __pbn__AvoidMinCommissionOnStopOut != null; }
		public void ResetAvoidMinCommissionOnStopOut() { __pbn__AvoidMinCommissionOnStopOut = null; }

		private Int64? __pbn__UtcLastUpdateTimestamp;
		[ProtoMember(12, IsRequired = false, Name = @"utcLastUpdateTimestamp")]
		public Int64 UtcLastUpdateTimestamp
		{
			get { return __pbn__UtcLastUpdateTimestamp ?? default(Int64); }
			set { __pbn__UtcLastUpdateTimestamp = value; }
		}
		public bool ShouldSerializeUtcLastUpdateTimestamp() { return __pbn__UtcLastUpdateTimestamp != null; }
		public void ResetUtcLastUpdateTimestamp() { __pbn__UtcLastUpdateTimestamp = null; }

		private Int32? __pbn__PnlConversionFeeRate;
		[ProtoMember(13, IsRequired = false, Name = @"pnlConversionFeeRate")]
		public Int32 PnlConversionFeeRate
		{
			get { return __pbn__PnlConversionFeeRate ?? default(Int32); }
			set { __pbn__PnlConversionFeeRate = value; }
		}
		public bool ShouldSerializePnlConversionFeeRate() { return __pbn__PnlConversionFeeRate != null; }
		public void ResetPnlConversionFeeRate() { __pbn__PnlConversionFeeRate = null; }

		/// <summary>
		/// This is an explicit interface implementation, reachable only through
		/// ILoggableProtoObject. Properties go to the builder in alphabetical order. Optional ones
		/// carry their ShouldSerializeX flag so the builder can tell unset from zero; required ones
		/// pass no flag.
		/// </summary>
		void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
		{
			// UtcLastUpdateTimestamp alone goes through TimestampProperty rather than Property;
			// its presence flag is passed as well.
			builder
				.Property(AvoidMinCommissionOnStopOut, ShouldSerializeAvoidMinCommissionOnStopOut(), "AvoidMinCommissionOnStopOut")
					.Property(CommissionProfileId, "CommissionProfileId")
					.Property(CommissionType, "CommissionType")
					.Property(Description, ShouldSerializeDescription(), "Description")
					.Property(MinCommission, ShouldSerializeMinCommission(), "MinCommission")
					.Property(MinCommissionAssetId, "MinCommissionAssetId")
					.Property(MinCommissionType, "MinCommissionType")
					.Property(Name, "Name")
					.Property(PnlConversionFeeRate, ShouldSerializePnlConversionFeeRate(), "PnlConversionFeeRate")
					.Property(PreciseMinCommission, ShouldSerializePreciseMinCommission(), "PreciseMinCommission")
					.Property(PreciseTradingCommissionRate, ShouldSerializePreciseTradingCommissionRate(), "PreciseTradingCommissionRate")
					.Property(TradingCommissionRate, ShouldSerializeTradingCommissionRate(), "TradingCommissionRate")
					.TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), "UtcLastUpdateTimestamp");
		}
	} // ProtoCommissionProfile
} // Core.Protobuf.Server.Common
#endregion
