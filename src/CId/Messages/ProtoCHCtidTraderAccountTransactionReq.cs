/*
 * Defines the request that asks for one transaction by its id, along with the payload type that
 * tags the message. The id is the only data field and the only value handed to the log builder. If
 * the payload type is never set, it reads as this message's own type, and the interface cast turns
 * it into a plain number for routing.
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

	[DebuggerDisplay("PayloadType:{PayloadType};TransactionId:{TransactionId}")]
	[global::ProtoBuf.ProtoContract]
	public partial class ProtoCHCtidTraderAccountTransactionReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_REQ
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_REQ)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_REQ; }
			set { __pbn__PayloadType = value; }
		}

		/// <summary>
		/// protobuf-net calls this to decide whether to write field 1. It stays false until
		/// PayloadType is assigned, so an untouched message leaves the field out and a reader falls
		/// back to the same default.
		/// </summary>
		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

		[global::ProtoBuf.ProtoMember(2, Name = @"transactionId", IsRequired = true)]
		public long TransactionId { get; set; }

		void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) => builder
				.Property(TransactionId, nameof(TransactionId));

		uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
