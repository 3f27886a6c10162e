/*
 * Protobuf message for one trader's row in a daily report, mapped with protobuf-net attributes.
 * TraderLogin is the only required member. Every other member, including balance, equity, margin,
 * per-book PnL, bonus, asset name and MoneyDigits, is optional. Each optional member has a
 * nullable backing field, a getter that falls back to 0 or "", a ShouldSerializeX method that
 * protobuf-net checks before writing, and a ResetX method that makes it absent again. Log passes
 * every value and presence flag to an IProtoLogBuilder, sending Balance through a separate secure
 * call.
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
	/// The debugger display reads getters only, so a missing balance or margin shows as 0, the same
	/// as an explicit 0.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay(@"Balance:{Balance};DepositAssetName:{DepositAssetName};Equity:{Equity};FreeMargin:{FreeMargin};GrossUnrealizedPnLForBookA:{GrossUnrealizedPnLForBookA};GrossUnrealizedPnLForBookB:{GrossUnrealizedPnLForBookB};Margin:{Margin};MoneyDigits:{MoneyDigits};NetUnrealizedPnLForBookA:{NetUnrealizedPnLForBookA};NetUnrealizedPnLForBookB:{NetUnrealizedPnLForBookB};NonWithdrawableBonus:{NonWithdrawableBonus};TraderLogin:{TraderLogin}")]
	[ProtoContract()]
	public class ProtoDailyTradersReportData : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IProtoMoneyDigits
	{
		/// <summary>
		/// Keeps wire fields with tag numbers this class does not declare, so they can be written
		/// back; GetExtensionObject only allocates it when createIfMissing is true.
		/// </summary>
		private IExtension __pbn__extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

		/// <summary>
		/// This is the only required member, written even when it is 0; every member below can be
		/// absent.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"traderLogin")]
		public long TraderLogin { get; set; }

		/// <summary>
		/// Null means the balance was never set. Example: a row built with only TraderLogin reads
		/// Balance as 0, but ShouldSerializeBalance() is false and tag 2 is not written.
		/// </summary>
		private Int64? __pbn__Balance;
		[ProtoMember(2, IsRequired = false, Name = @"balance")]
		public Int64 Balance
		{
			get { return __pbn__Balance ?? default(Int64); }
			set { __pbn__Balance = value; }
		}
		/// <summary>
		/// True after any assignment, including 0, so an explicit zero balance is still sent on the
		/// wire.
		/// </summary>
		public bool ShouldSerializeBalance() { return __pbn__Balance != null; }
		public void ResetBalance() { __pbn__Balance = null; }

		/// <summary>
		/// Gross and net unrealized PnL for books A and B are four independent members at tags 3 to
		/// 6; none is derived from another here.
		/// </summary>
		private Int64? __pbn__GrossUnrealizedPnLForBookA;
		[ProtoMember(3, IsRequired = false, Name = @"grossUnrealizedPnLForBookA")]
		public Int64 GrossUnrealizedPnLForBookA
		{
			get { return __pbn__GrossUnrealizedPnLForBookA ?? default(Int64); }
			set { __pbn__GrossUnrealizedPnLForBookA = value; }
		}
		public bool ShouldSerializeGrossUnrealizedPnLForBookA() { return __pbn__GrossUnrealizedPnLForBookA != null; }
		public void ResetGrossUnrealizedPnLForBookA() { __pbn__GrossUnrealizedPnLForBookA = null; }

		private Int64? __pbn__NetUnrealizedPnLForBookA;
		[ProtoMember(4, IsRequired = false, Name = @"netUnrealizedPnLForBookA")]
		public Int64 NetUnrealizedPnLForBookA
		{
			get { return __pbn__NetUnrealizedPnLForBookA ?? default(Int64); }
			set { __pbn__NetUnrealizedPnLForBookA = value; }
		}
		public bool ShouldSerializeNetUnrealizedPnLForBookA() { return __pbn__NetUnrealizedPnLForBookA != null; }
		public void ResetNetUnrealizedPnLForBookA() { __pbn__NetUnrealizedPnLForBookA = null; }

		private Int64? __pbn__GrossUnrealizedPnLForBookB;
		[ProtoMember(5, IsRequired = false, Name = @"grossUnrealizedPnLForBookB")]
		public Int64 GrossUnrealizedPnLForBookB
		{
			get { return __pbn__GrossUnrealizedPnLForBookB ?? default(Int64); }
			set { __pbn__GrossUnrealizedPnLForBookB = value; }
		}
		public bool ShouldSerializeGrossUnrealizedPnLForBookB() { return __pbn__GrossUnrealizedPnLForBookB != null; }
		public void ResetGrossUnrealizedPnLForBookB() { __pbn__GrossUnrealizedPnLForBookB = null; }

		private Int64? __pbn__NetUnrealizedPnLForBookB;
		[ProtoMember(6, IsRequired = false, Name = @"netUnrealizedPnLForBookB")]
		public Int64 NetUnrealizedPnLForBookB
		{
			get { return __pbn__NetUnrealizedPnLForBookB ?? default(Int64); }
			set { __pbn__NetUnrealizedPnLForBookB = value; }
		}
		public bool ShouldSerializeNetUnrealizedPnLForBookB() { return __pbn__NetUnrealizedPnLForBookB != null; }
		public void ResetNetUnrealizedPnLForBookB() { __pbn__NetUnrealizedPnLForBookB = null; }

		/// <summary>
		/// Equity, Margin and FreeMargin are stored exactly as assigned; this class computes none
		/// of them from the others.
		/// </summary>
		private Int64? __pbn__Equity;
		[ProtoMember(7, IsRequired = false, Name = @"equity")]
		public Int64 Equity
		{
			get { return __pbn__Equity ?? default(Int64); }
			set { __pbn__Equity = value; }
		}
		public bool ShouldSerializeEquity() { return __pbn__Equity != null; }
		public void ResetEquity() { __pbn__Equity = null; }

		private Int64? __pbn__Margin;
		[ProtoMember(8, IsRequired = false, Name = @"margin")]
		public Int64 Margin
		{
			get { return __pbn__Margin ?? default(Int64); }
			set { __pbn__Margin = value; }
		}
		public bool ShouldSerializeMargin() { return __pbn__Margin != null; }
		public void ResetMargin() { __pbn__Margin = null; }

		private Int64? __pbn__FreeMargin;
		[ProtoMember(9, IsRequired = false, Name = @"freeMargin")]
		public Int64 FreeMargin
		{
			get { return __pbn__FreeMargin ?? default(Int64); }
			set { __pbn__FreeMargin = value; }
		}
		public bool ShouldSerializeFreeMargin() { return __pbn__FreeMargin != null; }
		public void ResetFreeMargin() { __pbn__FreeMargin = null; }

		/// <summary>
		/// The getter returns "" when the name is absent; the DefaultValue("") attribute matches
		/// that fallback.
		/// </summary>
		private string __pbn__DepositAssetName;
		[ProtoMember(10, IsRequired = false, Name = @"depositAssetName", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string DepositAssetName
		{
			get { return __pbn__DepositAssetName ?? string.Empty; }
			set { __pbn__DepositAssetName = value; }
		}
		/// <summary>
		/// Assigning "" makes this true and writes an empty string at tag 10, whereas
		/// ResetDepositAssetName() omits tag 10; callers reading the getter see "" in both cases.
		/// </summary>
		public bool ShouldSerializeDepositAssetName() { return __pbn__DepositAssetName != null; }
		public void ResetDepositAssetName() { __pbn__DepositAssetName = null; }

		/// <summary>
		/// This is the member the class exposes for IProtoMoneyDigits. When it is unset the getter
		/// yields 0, and only ShouldSerializeMoneyDigits() shows that no value was supplied.
		/// </summary>
		private UInt32? __pbn__MoneyDigits;
		[ProtoMember(11, IsRequired = false, Name = @"moneyDigits")]
		public UInt32 MoneyDigits
		{
			get { return __pbn__MoneyDigits ?? default(UInt32); }
			set { __pbn__MoneyDigits = value; }
		}
		public bool ShouldSerializeMoneyDigits() { return __pbn__MoneyDigits != null; }
		public void ResetMoneyDigits() { __pbn__MoneyDigits = null; }

		/// <summary>
		/// The field is optional like the other amounts, so the getter reports 0 both when it is
		/// absent and when it is set to 0.
		/// </summary>
		private Int64? __pbn__NonWithdrawableBonus;
		[ProtoMember(12, IsRequired = false, Name = @"nonWithdrawableBonus")]
		public Int64 NonWithdrawableBonus
		{
			get { return __pbn__NonWithdrawableBonus ?? default(Int64); }
			set { __pbn__NonWithdrawableBonus = value; }
		}
		public bool ShouldSerializeNonWithdrawableBonus() { return __pbn__NonWithdrawableBonus != null; }
		public void ResetNonWithdrawableBonus() { __pbn__NonWithdrawableBonus = null; }

		/// <summary>
		/// This is an explicit interface implementation, callable only through
		/// ILoggableProtoObject. Members are passed in alphabetical order. Each optional one
		/// carries its ShouldSerializeX flag; TraderLogin, being required, passes none.
		/// </summary>
		void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
		{
			// Balance is the only value handed to SecureProperty; the other amounts go through
			// plain Property calls.
			builder
				.SecureProperty(Balance, ShouldSerializeBalance(), "Balance")
					.Property(DepositAssetName, ShouldSerializeDepositAssetName(), "DepositAssetName")
					.Property(Equity, ShouldSerializeEquity(), "Equity")
					.Property(FreeMargin, ShouldSerializeFreeMargin(), "FreeMargin")
					.Property(GrossUnrealizedPnLForBookA, ShouldSerializeGrossUnrealizedPnLForBookA(), "GrossUnrealizedPnLForBookA")
					.Property(GrossUnrealizedPnLForBookB, ShouldSerializeGrossUnrealizedPnLForBookB(), "GrossUnrealizedPnLForBookB")
					.Property(Margin, ShouldSerializeMargin(), "Margin")
					.Property(MoneyDigits, ShouldSerializeMoneyDigits(), "MoneyDigits")
					.Property(NetUnrealizedPnLForBookA, ShouldSerializeNetUnrealizedPnLForBookA(), "NetUnrealizedPnLForBookA")
					.Property(NetUnrealizedPnLForBookB, ShouldSerializeNetUnrealizedPnLForBookB(), "NetUnrealizedPnLForBookB")
					.Property(NonWithdrawableBonus, ShouldSerializeNonWithdrawableBonus(), "NonWithdrawableBonus")
					.Property(TraderLogin, "TraderLogin");
		}
	} // ProtoDailyTradersReportData
} // Core.Protobuf.Server.Common
#endregion
