/*
 * Declares the protobuf-net message contracts for server-side data: symbol categories,
 * introducing-broker ranks, scheduled reports with per-recipient settings, auto-execution size
 * profiles, dealing symbols and manual deals. Each class keeps its required members as plain
 * auto-properties. Optional scalars live in private nullable backing fields, so protobuf-net can
 * ask the matching ShouldSerialize method whether to write a field, and the Reset method can
 * return the field to the unset state. Every class also holds an extension object, so fields it
 * does not declare are kept across a read and a write. Each class also implements
 * ILoggableProtoObject by passing its members to an IProtoLogBuilder, with a presence flag for
 * each optional one.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	/// <summary>
	/// Symbol category message with seven required fields and one optional flag, IsDomEnabled, at
	/// tag 8.
	/// </summary>
	[ProtoContract]
	public class ProtoSymbolCategory : IExtensible, ILoggableProtoObject
	{
		/// <summary>
		/// Store for wire fields that match no ProtoMember tag on this class; GetExtensionObject
		/// creates it lazily, and each instance owns its own.
		/// </summary>
		private IExtension __pbn__extensionData;
		/// <summary>
		/// Null means tag 8 was never set or was reset; any assigned value, false included, counts
		/// as present.
		/// </summary>
		private bool? __pbn__IsDomEnabled;

		/// <summary>
		/// Hands protobuf-net the extension store; when createIfMissing is false and nothing has
		/// been stored yet, no store is allocated.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		/// <summary>
		/// IsRequired makes protobuf-net write the field even when it holds the type default, so an
		/// Id of 0 still goes on the wire.
		/// </summary>
		[ProtoMember(1, Name = "id", IsRequired = true)]
		public long Id { get; set; }

		[ProtoMember(2, Name = "assetClassId", IsRequired = true)]
		public long AssetClassId { get; set; }

		[ProtoMember(3, Name = "name", IsRequired = true)]
		public string Name { get; set; }

		[ProtoMember(4, Name = "color", IsRequired = true)]
		public string Color { get; set; }

		[ProtoMember(5, Name = "sortingNumber", IsRequired = true)]
		public double SortingNumber { get; set; }

		[ProtoMember(6, Name = "expanded", IsRequired = true)]
		public bool Expanded { get; set; }

		[ProtoMember(7, Name = "isDefault", IsRequired = true)]
		public bool IsDefault { get; set; }

		/// <summary>
		/// An unset flag reads as false, just like an explicit false; only
		/// ShouldSerializeIsDomEnabled tells the two apart.
		/// </summary>
		[ProtoMember(8, Name = "isDomEnabled")]
		public bool IsDomEnabled
		{
			get { return __pbn__IsDomEnabled.GetValueOrDefault(); }
			set { __pbn__IsDomEnabled = value; }
		}

		/// <summary>
		/// protobuf-net finds this method by naming convention before it writes tag 8. Example: a
		/// new instance writes nothing for tag 8, while after IsDomEnabled = false it writes false.
		/// </summary>
		public bool ShouldSerializeIsDomEnabled() => __pbn__IsDomEnabled.HasValue;

		/// <summary>
		/// Clears presence, so the next serialization leaves out tag 8 and the getter falls back to
		/// false.
		/// </summary>
		public void ResetIsDomEnabled() => __pbn__IsDomEnabled = null;

		/// <summary>
		/// Passes all eight members to the builder in one fluent chain; IsDomEnabled goes with its
		/// ShouldSerialize result so an unset flag can be told apart from false.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Id, nameof(Id))
				.Property(Name, nameof(Name))
				.Property(AssetClassId, nameof(AssetClassId))
				.Property(Color, nameof(Color))
				.Property(Expanded, nameof(Expanded))
				.Property(IsDefault, nameof(IsDefault))
				.Property(SortingNumber, nameof(SortingNumber))
				.Property(IsDomEnabled, ShouldSerializeIsDomEnabled(), nameof(IsDomEnabled));
		}
	}

	/// <summary>
	/// Introducing-broker message: an optional rank id, a repeated list of ranks and a required
	/// monthly volume.
	/// </summary>
	[ProtoContract]
	public class ProtoIntroducingBroker : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;
		/// <summary>
		/// Stays null until RankId is assigned, which keeps tag 1 off the wire when no rank id was
		/// given.
		/// </summary>
		private int? __pbn__RankId;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "rankId")]
		public int RankId
		{
			// Returns 0 when unset, so a caller that needs to know whether a rank id arrived must
			// check ShouldSerializeRankId.
			get { return __pbn__RankId.GetValueOrDefault(); }
			set { __pbn__RankId = value; }
		}

		public bool ShouldSerializeRankId() => __pbn__RankId.HasValue;

		public void ResetRankId() => __pbn__RankId = null;

		/// <summary>
		/// The list is get-only and created up front, so deserialization adds items to it instead
		/// of replacing it, and callers never see null; an empty list writes no tag 2 entries.
		/// </summary>
		[ProtoMember(2, Name = "rank")]
		public List<ProtoTraderRank> Rank { get; } = new List<ProtoTraderRank>();

		[ProtoMember(3, Name = "monthlyVolumeInUsd", IsRequired = true)]
		public long MonthlyVolumeInUsd { get; set; }

		/// <summary>
		/// RankId goes with its presence flag, and the rank list goes through ListProperty with no
		/// options.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(RankId, ShouldSerializeRankId(), nameof(RankId))
				.Property(MonthlyVolumeInUsd, nameof(MonthlyVolumeInUsd))
				.ListProperty(Rank, nameof(Rank), ListPropertyOptions.None);
		}
	}

	/// <summary>
	/// Report definition message; DebuggerDisplay only shapes how the debugger shows an instance
	/// and does not affect serialization or logging.
	/// </summary>
	[ProtoContract]
	[DebuggerDisplay("AllGroups:{AllGroups};Currency:{Currency};Description:{Description};Emails:{Emails};Enabled:{Enabled};ForcedSending:{ForcedSending};GeneratingRate:{GeneratingRate};Groups:{Groups};Id:{Id};IncludeLP:{IncludeLP};IncludeTeldalio:{IncludeTeldalio};Name:{Name};RecipientSettings:{RecipientSettings};SendEmptyStatements:{SendEmptyStatements};SendingTime:{SendingTime}")]
	public class ProtoReport : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;
		/// <summary>
		/// Each nullable backing field here records presence for one optional tag (6, 9, 10, 11,
		/// 12, 13 or 14); null means the tag is left out when writing.
		/// </summary>
		private long? __pbn__SendingTime;
		private string __pbn__Currency;
		private bool? __pbn__IncludeLP;
		private bool? __pbn__IncludeTeldalio;
		private bool? __pbn__AllGroups;
		private bool? __pbn__SendEmptyStatements;
		private bool? __pbn__ForcedSending;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "id", IsRequired = true)]
		public long Id { get; set; }

		[ProtoMember(2, Name = "name", IsRequired = true)]
		public string Name { get; set; }

		[ProtoMember(3, Name = "description", IsRequired = true)]
		public string Description { get; set; }

		[ProtoMember(4, Name = "enabled", IsRequired = true)]
		public bool Enabled { get; set; }

		/// <summary>
		/// A required enum with no initializer, so a new instance holds
		/// default(ProtoGeneratingRate), and that value is written even if never assigned.
		/// </summary>
		[ProtoMember(5, Name = "generatingRate", IsRequired = true)]
		public ProtoGeneratingRate GeneratingRate { get; set; }

		/// <summary>
		/// SendingTime reads 0 when unset, the same as an explicit 0, so presence must be checked
		/// through ShouldSerializeSendingTime.
		/// </summary>
		[ProtoMember(6, Name = "sendingTime")]
		public long SendingTime
		{
			get { return __pbn__SendingTime.GetValueOrDefault(); }
			set { __pbn__SendingTime = value; }
		}

		public bool ShouldSerializeSendingTime() => __pbn__SendingTime.HasValue;

		public void ResetSendingTime() => __pbn__SendingTime = null;

		/// <summary>
		/// The obsolete members keep their ProtoMember tags (7, 8, 9 and 12), so they are still
		/// read, written and logged. Groups is a settable array, so unlike Emails it can be null or
		/// replaced as a whole.
		/// </summary>
		[ProtoMember(7, Name = "groups")]
		[Obsolete]
		public long[] Groups { get; set; }

		[ProtoMember(8, Name = "emails")]
		[Obsolete]
		public List<string> Emails { get; } = new List<string>();

		/// <summary>
		/// Currency reads as an empty string when unset, which matches its DefaultValue; presence
		/// is tracked separately in the backing field.
		/// </summary>
		[ProtoMember(9, Name = "currency")]
		[DefaultValue("")]
		[Obsolete]
		public string Currency
		{
			get { return __pbn__Currency ?? ""; }
			set { __pbn__Currency = value; }
		}

		/// <summary>
		/// Presence is a null check, so assigning an empty string still marks tag 9 as present and
		/// writes it, while assigning null has the same effect as ResetCurrency.
		/// </summary>
		public bool ShouldSerializeCurrency() => __pbn__Currency != null;

		public void ResetCurrency() => __pbn__Currency = null;

		/// <summary>
		/// Example: on a new report IncludeLP reads false and tag 10 is left out; after IncludeLP =
		/// false it still reads false, but ShouldSerializeIncludeLP returns true and tag 10 is
		/// written.
		/// </summary>
		[ProtoMember(10, Name = "includeLP")]
		public bool IncludeLP
		{
			get { return __pbn__IncludeLP.GetValueOrDefault(); }
			set { __pbn__IncludeLP = value; }
		}

		public bool ShouldSerializeIncludeLP() => __pbn__IncludeLP.HasValue;

		public void ResetIncludeLP() => __pbn__IncludeLP = null;

		[ProtoMember(11, Name = "includeTeldalio")]
		public bool IncludeTeldalio
		{
			get { return __pbn__IncludeTeldalio.GetValueOrDefault(); }
			set { __pbn__IncludeTeldalio = value; }
		}

		public bool ShouldSerializeIncludeTeldalio() => __pbn__IncludeTeldalio.HasValue;

		public void ResetIncludeTeldalio() => __pbn__IncludeTeldalio = null;

		/// <summary>
		/// The getter already returns false when unset, which matches DefaultValue(false);
		/// ShouldSerializeAllGroups still decides whether tag 12 is written, so an explicit false
		/// is sent.
		/// </summary>
		[ProtoMember(12, Name = "allGroups")]
		[DefaultValue(false)]
		[Obsolete]
		public bool AllGroups
		{
			get { return __pbn__AllGroups.GetValueOrDefault(); }
			set { __pbn__AllGroups = value; }
		}

		public bool ShouldSerializeAllGroups() => __pbn__AllGroups.HasValue;

		public void ResetAllGroups() => __pbn__AllGroups = null;

		/// <summary>
		/// SendEmptyStatements follows the same presence rule as the other optional flags: the
		/// nullable field decides whether tag 13 is written, and the getter defaults to false.
		/// </summary>
		[ProtoMember(13, Name = "sendEmptyStatements")]
		public bool SendEmptyStatements
		{
			get { return __pbn__SendEmptyStatements.GetValueOrDefault(); }
			set { __pbn__SendEmptyStatements = value; }
		}

		public bool ShouldSerializeSendEmptyStatements() => __pbn__SendEmptyStatements.HasValue;

		public void ResetSendEmptyStatements() => __pbn__SendEmptyStatements = null;

		/// <summary>
		/// ForcedSending works the same way at tag 14; Reset is the only way to make it absent
		/// again once it has been set.
		/// </summary>
		[ProtoMember(14, Name = "forcedSending")]
		public bool ForcedSending
		{
			get { return __pbn__ForcedSending.GetValueOrDefault(); }
			set { __pbn__ForcedSending = value; }
		}

		public bool ShouldSerializeForcedSending() => __pbn__ForcedSending.HasValue;

		public void ResetForcedSending() => __pbn__ForcedSending = null;

		/// <summary>
		/// Per-recipient delivery settings; each entry carries its own groups, emails and currency
		/// next to the obsolete report-level members of the same names.
		/// </summary>
		[ProtoMember(15, Name = "recipientSettings")]
		public List<ProtoRecipientSettings> RecipientSettings { get; } = new List<ProtoRecipientSettings>();

		/// <summary>
		/// An explicit interface implementation, so this Log can only be reached through an
		/// ILoggableProtoObject reference. Members go to the builder in alphabetical order, each
		/// optional one with its ShouldSerialize result, and the obsolete members are logged as
		/// well.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(AllGroups, ShouldSerializeAllGroups(), nameof(AllGroups))
				.Property(Currency, ShouldSerializeCurrency(), nameof(Currency))
				.Property(Description, nameof(Description))
				.ListProperty(Emails, nameof(Emails), ListPropertyOptions.None)
				.Property(Enabled, nameof(Enabled))
				.Property(ForcedSending, ShouldSerializeForcedSending(), nameof(ForcedSending))
				.Property(GeneratingRate, nameof(GeneratingRate))
				.ListProperty(Groups, nameof(Groups), ListPropertyOptions.None)
				.Property(Id, nameof(Id))
				.Property(IncludeLP, ShouldSerializeIncludeLP(), nameof(IncludeLP))
				.Property(IncludeTeldalio, ShouldSerializeIncludeTeldalio(), nameof(IncludeTeldalio))
				.Property(Name, nameof(Name))
				.ListProperty(RecipientSettings, nameof(RecipientSettings), ListPropertyOptions.None)
				.Property(SendEmptyStatements, ShouldSerializeSendEmptyStatements(), nameof(SendEmptyStatements))
				.Property(SendingTime, ShouldSerializeSendingTime(), nameof(SendingTime));
		}
	}

	/// <summary>
	/// Settings for one report recipient: a required broker name and all-groups flag, an optional
	/// currency, repeated emails and a groups array.
	/// </summary>
	[ProtoContract]
	[DebuggerDisplay("AllGroups:{AllGroups};BrokerName:{BrokerName};Currency:{Currency};Emails:{Emails};Groups:{Groups}")]
	public class ProtoRecipientSettings : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;
		/// <summary>
		/// Stays null until Currency is assigned; an empty string counts as a present value, not an
		/// unset one.
		/// </summary>
		private string __pbn__Currency;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "brokerName", IsRequired = true)]
		public string BrokerName { get; set; }

		[ProtoMember(2, Name = "allGroups", IsRequired = true)]
		public bool AllGroups { get; set; }

		[ProtoMember(3, Name = "currency")]
		[DefaultValue("")]
		public string Currency
		{
			get { return __pbn__Currency ?? ""; }
			set { __pbn__Currency = value; }
		}

		/// <summary>
		/// Example: a new instance reads Currency as an empty string and leaves out tag 3, but
		/// after Currency = "" it reads the same and tag 3 is written.
		/// </summary>
		public bool ShouldSerializeCurrency() => __pbn__Currency != null;

		public void ResetCurrency() => __pbn__Currency = null;

		[ProtoMember(4, Name = "emails")]
		public List<string> Emails { get; } = new List<string>();

		/// <summary>
		/// A settable array rather than a list created up front, so it is null on a new instance
		/// unless assigned, and it is passed to ListProperty as it is.
		/// </summary>
		[ProtoMember(5, Name = "groups")]
		public long[] Groups { get; set; }

		/// <summary>
		/// An explicit interface implementation like ProtoReport's, with members in alphabetical
		/// order and only Currency carrying a presence flag.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(AllGroups, nameof(AllGroups))
				.Property(BrokerName, nameof(BrokerName))
				.Property(Currency, ShouldSerializeCurrency(), nameof(Currency))
				.ListProperty(Emails, nameof(Emails), ListPropertyOptions.None)
				.ListProperty(Groups, nameof(Groups), ListPropertyOptions.None);
		}
	}

	/// <summary>
	/// One symbol's entry in an auto-execution size profile; both unsigned fields are required and
	/// are written on every serialization.
	/// </summary>
	[ProtoContract]
	public class ProtoMaxAutoExecutionSizeSymbol : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "symbolId", IsRequired = true)]
		public ulong SymbolId { get; set; }

		[ProtoMember(2, Name = "maxAutoExecutionSize", IsRequired = true)]
		public ulong MaxAutoExecutionSize { get; set; }

		/// <summary>
		/// Logs the two members in alphabetical order, with no presence flags because both are
		/// required.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(MaxAutoExecutionSize, nameof(MaxAutoExecutionSize))
				.Property(SymbolId, nameof(SymbolId));
		}
	}

	/// <summary>
	/// Named profile holding a list of per-symbol auto-execution sizes; Description is its only
	/// optional member.
	/// </summary>
	[ProtoContract]
	public class ProtoMaxAutoExecutionSizeProfile : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;
		private string __pbn__Description;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "profileId", IsRequired = true)]
		public ulong ProfileId { get; set; }

		[ProtoMember(2, Name = "name", IsRequired = true)]
		public string Name { get; set; }

		[ProtoMember(3, Name = "description")]
		[DefaultValue("")]
		public string Description
		{
			get { return __pbn__Description ?? ""; }
			set { __pbn__Description = value; }
		}

		/// <summary>
		/// Description reads as an empty string when unset, but tag 3 is written whenever the
		/// backing field is non-null, even if it holds an empty string.
		/// </summary>
		public bool ShouldSerializeDescription() => __pbn__Description != null;

		public void ResetDescription() => __pbn__Description = null;

		/// <summary>
		/// A get-only list that deserialization fills in place; each entry is logged through
		/// ListProperty.
		/// </summary>
		[ProtoMember(4, Name = "symbol")]
		public List<ProtoMaxAutoExecutionSizeSymbol> Symbol { get; } = new List<ProtoMaxAutoExecutionSizeSymbol>();

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(ProfileId, nameof(ProfileId))
				.Property(Description, ShouldSerializeDescription(), nameof(Description))
				.Property(Name, nameof(Name))
				.ListProperty(Symbol, nameof(Symbol), ListPropertyOptions.None);
		}
	}

	/// <summary>
	/// Per-symbol dealing flag message; both fields are required.
	/// </summary>
	[ProtoContract]
	public class ProtoDealingSymbol : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "symbolId", IsRequired = true)]
		public long SymbolId { get; set; }

		[ProtoMember(2, Name = "alwaysManual", IsRequired = true)]
		public bool AlwaysManual { get; set; }

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(SymbolId, nameof(SymbolId))
				.Property(AlwaysManual, nameof(AlwaysManual));
		}
	}

	/// <summary>
	/// Manual deal message with required ids, flags and amounts plus nine optional members tracked
	/// by presence. Members are declared out of tag order, but only the ProtoMember numbers fix the
	/// wire layout: moving declarations changes nothing on the wire, while renumbering a tag breaks
	/// compatibility with existing data.
	/// </summary>
	[ProtoContract]
	[DebuggerDisplay("BookType:{BookType};CheckTolerance:{CheckTolerance};CloseWithPID:{CloseWithPID};ClosingOrder:{ClosingOrder};DealId:{DealId};DepositAssetId:{DepositAssetId};DesiredVWAP:{DesiredVWAP};GroupId:{GroupId};GuaranteedStopLoss:{GuaranteedStopLoss};LimitPrice:{LimitPrice};ManagerId:{ManagerId};ManagerLogin:{ManagerLogin};Markup:{Markup};OrderId:{OrderId};OrderType:{OrderType};PositionId:{PositionId};Reason:{Reason};Stake:{Stake};StopOut:{StopOut};SymbolId:{SymbolId};Timestamp:{Timestamp};TraderId:{TraderId};TraderLogin:{TraderLogin};TraderName:{TraderName};TradeSide:{TradeSide};TriggerPrice:{TriggerPrice};Volume:{Volume}")]
	public class ProtoManualDeal : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;
		/// <summary>
		/// Backing fields for the nine optional members; null keeps the tag off the wire and makes
		/// the getter return 0, false or an empty string.
		/// </summary>
		private string __pbn__TraderName;
		private long? __pbn__LimitPrice;
		private long? __pbn__DesiredVWAP;
		private long? __pbn__Stake;
		private long? __pbn__TriggerPrice;
		private long? __pbn__ManagerId;
		private long? __pbn__ManagerLogin;
		private bool? __pbn__StopOut;
		private long? __pbn__CloseWithPID;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "traderId", IsRequired = true)]
		public long TraderId { get; set; }

		[ProtoMember(2, Name = "traderLogin", IsRequired = true)]
		public long TraderLogin { get; set; }

		[ProtoMember(3, Name = "traderName")]
		[DefaultValue("")]
		public string TraderName
		{
			get { return __pbn__TraderName ?? ""; }
			set { __pbn__TraderName = value; }
		}

		public bool ShouldSerializeTraderName() => __pbn__TraderName != null;

		public void ResetTraderName() => __pbn__TraderName = null;

		/// <summary>
		/// The required ids below are written on every serialization, even when they are 0.
		/// </summary>
		[ProtoMember(5, Name = "positionId", IsRequired = true)]
		public long PositionId { get; set; }
		[ProtoMember(6, Name = "symbolId", IsRequired = true)]
		public long SymbolId { get; set; }
		[ProtoMember(7, Name = "orderId", IsRequired = true)]
		public long OrderId { get; set; }
		[ProtoMember(11, Name = "closingOrder", IsRequired = true)]
		public bool ClosingOrder { get; set; }
		[ProtoMember(12, Name = "guaranteedStopLoss", IsRequired = true)]
		public bool GuaranteedStopLoss { get; set; }
		[ProtoMember(13, Name = "checkTolerance", IsRequired = true)]
		public bool CheckTolerance { get; set; }

		/// <summary>
		/// Example: a deal built without a limit price reads LimitPrice as 0 and leaves out tag 14;
		/// setting LimitPrice = 0 keeps the reading at 0, but ShouldSerializeLimitPrice becomes
		/// true and tag 14 is sent with 0.
		/// </summary>
		[ProtoMember(14, Name = "limitPrice")]
		public long LimitPrice
		{
			get { return __pbn__LimitPrice.GetValueOrDefault(); }
			set { __pbn__LimitPrice = value; }
		}

		public bool ShouldSerializeLimitPrice() => __pbn__LimitPrice.HasValue;

		public void ResetLimitPrice() => __pbn__LimitPrice = null;

		[ProtoMember(15, Name = "desiredVWAP")]
		public long DesiredVWAP
		{
			get { return __pbn__DesiredVWAP.GetValueOrDefault(); }
			set { __pbn__DesiredVWAP = value; }
		}

		public bool ShouldSerializeDesiredVWAP() => __pbn__DesiredVWAP.HasValue;

		public void ResetDesiredVWAP() => __pbn__DesiredVWAP = null;

		[ProtoMember(16, Name = "dealId", IsRequired = true)]
		public long DealId { get; set; }
		[ProtoMember(17, Name = "volume", IsRequired = true)]
		public long Volume { get; set; }

		[ProtoMember(18, Name = "stake")]
		public long Stake
		{
			get { return __pbn__Stake.GetValueOrDefault(); }
			set { __pbn__Stake = value; }
		}

		public bool ShouldSerializeStake() => __pbn__Stake.HasValue;

		public void ResetStake() => __pbn__Stake = null;

		[ProtoMember(19, Name = "triggerPrice")]
		public long TriggerPrice
		{
			get { return __pbn__TriggerPrice.GetValueOrDefault(); }
			set { __pbn__TriggerPrice = value; }
		}

		public bool ShouldSerializeTriggerPrice() => __pbn__TriggerPrice.HasValue;

		public void ResetTriggerPrice() => __pbn__TriggerPrice = null;

		[ProtoMember(20, Name = "groupId", IsRequired = true)]
		public long GroupId { get; set; }

		/// <summary>
		/// Required; unlike the other long members it is logged through TimestampProperty instead
		/// of Property.
		/// </summary>
		[ProtoMember(22, Name = "timestamp", IsRequired = true)]
		public long Timestamp { get; set; }

		/// <summary>
		/// ManagerId and ManagerLogin are separate optional tags, so either one can be present
		/// without the other, and each reads 0 when absent.
		/// </summary>
		[ProtoMember(23, Name = "managerId")]
		public long ManagerId
		{
			get { return __pbn__ManagerId.GetValueOrDefault(); }
			set { __pbn__ManagerId = value; }
		}

		public bool ShouldSerializeManagerId() => __pbn__ManagerId.HasValue;

		public void ResetManagerId() => __pbn__ManagerId = null;

		[ProtoMember(24, Name = "managerLogin")]
		public long ManagerLogin
		{
			get { return __pbn__ManagerLogin.GetValueOrDefault(); }
			set { __pbn__ManagerLogin = value; }
		}

		public bool ShouldSerializeManagerLogin() => __pbn__ManagerLogin.HasValue;

		public void ResetManagerLogin() => __pbn__ManagerLogin = null;

		[ProtoMember(25, Name = "markup", IsRequired = true)]
		public long Markup { get; set; }

		[ProtoMember(26, Name = "stopOut")]
		public bool StopOut
		{
			get { return __pbn__StopOut.GetValueOrDefault(); }
			set { __pbn__StopOut = value; }
		}

		public bool ShouldSerializeStopOut() => __pbn__StopOut.HasValue;

		public void ResetStopOut() => __pbn__StopOut = null;

		/// <summary>
		/// Reads 0 when unset; use ShouldSerializeCloseWithPID to tell an absent value from an
		/// explicit 0.
		/// </summary>
		[ProtoMember(27, Name = "closeWithPID")]
		public long CloseWithPID
		{
			get { return __pbn__CloseWithPID.GetValueOrDefault(); }
			set { __pbn__CloseWithPID = value; }
		}

		public bool ShouldSerializeCloseWithPID() => __pbn__CloseWithPID.HasValue;

		public void ResetCloseWithPID() => __pbn__CloseWithPID = null;

		[ProtoMember(28, Name = "depositAssetId", IsRequired = true)]
		public long DepositAssetId { get; set; }

		/// <summary>
		/// The enum members have initializers, so a new deal starts as a MARKET BUY on BOOK_A with
		/// the always-manual reason; because they are required, these values are written even if
		/// never assigned.
		/// </summary>
		[ProtoMember(8, Name = "orderType", IsRequired = true)]
		public ProtoOrderType OrderType { get; set; } = ProtoOrderType.MARKET;

		[ProtoMember(9, Name = "tradeSide", IsRequired = true)]
		public ProtoTradeSide TradeSide { get; set; } = ProtoTradeSide.BUY;

		[ProtoMember(10, Name = "bookType", IsRequired = true)]
		public ProtoBookType BookType { get; set; } = ProtoBookType.BOOK_A;

		[ProtoMember(21, Name = "reason", IsRequired = true)]
		public ProtoManualDealReason Reason { get; set; } = ProtoManualDealReason.MANUAL_DEAL_REASON_ALWAYS_MANUAL;

		/// <summary>
		/// An explicit interface implementation that passes members to the builder in alphabetical
		/// order; the nine optional ones go with their ShouldSerialize result, and Timestamp uses
		/// the timestamp-specific call.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(BookType, nameof(BookType))
				.Property(CheckTolerance, nameof(CheckTolerance))
				.Property(CloseWithPID, ShouldSerializeCloseWithPID(), nameof(CloseWithPID))
				.Property(ClosingOrder, nameof(ClosingOrder))
				.Property(DealId, nameof(DealId))
				.Property(DepositAssetId, nameof(DepositAssetId))
				.Property(DesiredVWAP, ShouldSerializeDesiredVWAP(), nameof(DesiredVWAP))
				.Property(GroupId, nameof(GroupId))
				.Property(GuaranteedStopLoss, nameof(GuaranteedStopLoss))
				.Property(LimitPrice, ShouldSerializeLimitPrice(), nameof(LimitPrice))
				.Property(ManagerId, ShouldSerializeManagerId(), nameof(ManagerId))
				.Property(ManagerLogin, ShouldSerializeManagerLogin(), nameof(ManagerLogin))
				.Property(Markup, nameof(Markup))
				.Property(OrderId, nameof(OrderId))
				.Property(OrderType, nameof(OrderType))
				.Property(PositionId, nameof(PositionId))
				.Property(Reason, nameof(Reason))
				.Property(Stake, ShouldSerializeStake(), nameof(Stake))
				.Property(StopOut, ShouldSerializeStopOut(), nameof(StopOut))
				.Property(SymbolId, nameof(SymbolId))
				.TimestampProperty(Timestamp, nameof(Timestamp))
				.Property(TraderId, nameof(TraderId))
				.Property(TraderLogin, nameof(TraderLogin))
				.Property(TraderName, ShouldSerializeTraderName(), nameof(TraderName))
				.Property(TradeSide, nameof(TradeSide))
				.Property(TriggerPrice, ShouldSerializeTriggerPrice(), nameof(TriggerPrice))
				.Property(Volume, nameof(Volume));
		}
	}
}
