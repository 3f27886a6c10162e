/*
 * Defines the response that returns a transaction history as a list of history items, together
 * with the payload type that tags it. protobuf-net fills History when reading and writes each
 * element as repeated field 2. The log hook passes the whole list to the log builder, and
 * IHasPayloadType exposes the type as a plain number.
 */
namespace Core.Protobuf.CId.Messages
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.IO;
	using global::Core.Protobuf.Common;
	using global::ProtoBuf;

	[DebuggerDisplay("History:{History};PayloadType:{PayloadType}")]
	[global::ProtoBuf.ProtoContract]
	public partial class ProtoCHCtidTraderAccountTransactionHistoryListRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
	{
		/// <summary>
		/// Holds fields the contract does not declare, created on demand by GetExtensionObject.
		/// Unknown data read from the wire is kept here and is written back out with the message.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_HISTORY_LIST_RES
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_HISTORY_LIST_RES)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_HISTORY_LIST_RES; }
			set { __pbn__PayloadType = value; }
		}

		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// The property is getter-only and created empty, so it is never null. Deserialisation
		/// appends to this list, and an empty list puts nothing on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"history")]
		public List<ProtoCHTransactionHistoryItem> History { get; } = new List<ProtoCHTransactionHistoryItem>();

		void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) => builder
				.ListProperty(History, nameof(History));

		uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
