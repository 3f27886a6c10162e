/*
 * Defines the request that links a trading account to a user, moving it from a previous user when
 * one is given. The target user id is required. The previous user, broker name, account login,
 * account id and an obsolete mirroring flag are optional. Each optional value has a nullable
 * backing field, so the serializer writes it only when assigned. The log hook reports every data
 * field in name order, pairing optional ones with their set flags, and the debugger display lists
 * the same values.
 */
namespace Core.Protobuf.CId.Messages
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.IO;
	using global::Core.Protobuf.Common;
	using global::ProtoBuf;

	[DebuggerDisplay("BrokerName:{BrokerName};ForceStopMirroring:{ForceStopMirroring};NewUserId:{NewUserId};PayloadType:{PayloadType};PreviousUserId:{PreviousUserId};TraderId:{TraderId};TraderLogin:{TraderLogin}")]
	[global::ProtoBuf.ProtoContract]
	public partial class ProtoCHManagerLinkTraderAccountReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_MANAGER_LINK_TRADER_ACCOUNT_REQ
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_LINK_TRADER_ACCOUNT_REQ)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_LINK_TRADER_ACCOUNT_REQ; }
			set { __pbn__PayloadType = value; }
		}

		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		///  User Id for client where link will be created
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"newUserId", IsRequired = true)]
		public long NewUserId { get; set; }

		/// <summary>
		///  User id for client which is linked now
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"previousUserId")]
		public long PreviousUserId
		{
			// An unset value reads as 0, and only ShouldSerializePreviousUserId separates it from
			// an explicit 0. A new request reports 0 and false. After PreviousUserId = 0 it
			// reports 0 and true, and field 3 is written.
			get => __pbn__PreviousUserId ?? default;
			set => __pbn__PreviousUserId = value;
		}

		public bool ShouldSerializePreviousUserId()
			=> __pbn__PreviousUserId != null;

		public void ResetPreviousUserId()
			=> __pbn__PreviousUserId = null;

		private long? __pbn__PreviousUserId;

		/// <summary>
		///  Should not be used
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"forceStopMirroring")]
		[global::System.Obsolete]
		public bool ForceStopMirroring
		{
			// Still read and written as field 4 even though it is obsolete. An unset value reads
			// as false, and it is logged with its set flag like the other optional fields.
			get => __pbn__ForceStopMirroring ?? default;
			set => __pbn__ForceStopMirroring = value;
		}

		public bool ShouldSerializeForceStopMirroring()
			=> __pbn__ForceStopMirroring != null;

		public void ResetForceStopMirroring()
			=> __pbn__ForceStopMirroring = null;

		private bool? __pbn__ForceStopMirroring;

		/// <summary>
		///  Broker name only used for public module
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, Name = @"brokerName")]
		public string BrokerName
		{
			// An unset value reads as an empty string, and assigning null returns it to unset.
			get => __pbn__BrokerName ?? "";
			set => __pbn__BrokerName = value;
		}

		public bool ShouldSerializeBrokerName()
			=> __pbn__BrokerName != null;

		public void ResetBrokerName()
			=> __pbn__BrokerName = null;

		private string __pbn__BrokerName;

		/// <summary>
		///  Trading account login value
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name = @"traderLogin")]
		public long TraderLogin
		{
			// The account can be named by login (field 6) or by id (field 7). Both read 0 when
			// unset, and this class does not check whether either one, or both, is supplied.
			get => __pbn__TraderLogin ?? default;
			set => __pbn__TraderLogin = value;
		}

		public bool ShouldSerializeTraderLogin()
			=> __pbn__TraderLogin != null;

		public void ResetTraderLogin()
			=> __pbn__TraderLogin = null;

		private long? __pbn__TraderLogin;

		/// <summary>
		///  Trading account id. Can be used instead of login
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name = @"traderId")]
		public long TraderId
		{
			get => __pbn__TraderId ?? default;
			set => __pbn__TraderId = value;
		}

		public bool ShouldSerializeTraderId()
			=> __pbn__TraderId != null;

		public void ResetTraderId()
			=> __pbn__TraderId = null;

		private long? __pbn__TraderId;

		/// <summary>
		/// An explicit interface member, so it can be reached only through ILoggableProtoObject.
		/// NewUserId is the one value passed without a set flag, because it is required and has no
		/// nullable backing field.
		/// </summary>
		void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) => builder
				.Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
				.Property(ForceStopMirroring, ShouldSerializeForceStopMirroring(), nameof(ForceStopMirroring))
				.Property(NewUserId, nameof(NewUserId))
				.Property(PreviousUserId, ShouldSerializePreviousUserId(), nameof(PreviousUserId))
				.Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId))
				.Property(TraderLogin, ShouldSerializeTraderLogin(), nameof(TraderLogin))
				;

		uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
