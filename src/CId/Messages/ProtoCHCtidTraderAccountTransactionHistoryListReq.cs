/*
 * Defines the request message that asks for a transaction history list. It carries no data field,
 * only the payload type that identifies it. protobuf-net reads and writes it and keeps any
 * unrecognised fields in the extension store, so they survive a round trip. IHasPayloadType lets
 * generic code read the type number without knowing the class.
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

	[global::ProtoBuf.ProtoContract]
	public partial class ProtoCHCtidTraderAccountTransactionHistoryListReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_HISTORY_LIST_REQ
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_HISTORY_LIST_REQ)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			// If the field was never set, the getter returns this message's own type, so a new
			// instance reports the right type without any assignment.
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_HISTORY_LIST_REQ; }
			set { __pbn__PayloadType = value; }
		}

		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

		uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
