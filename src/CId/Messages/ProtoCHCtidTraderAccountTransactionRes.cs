/*
 * Defines the response that carries a single transaction object together with the payload type.
 * protobuf-net handles serialisation and keeps unknown fields in the extension store. The
 * transaction object is passed whole to the log builder, and the payload type is exposed as a
 * number through IHasPayloadType.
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

	[DebuggerDisplay("PayloadType:{PayloadType};Transaction:{Transaction}")]
	[global::ProtoBuf.ProtoContract]
	public partial class ProtoCHCtidTraderAccountTransactionRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_RES
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_RES)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_RES; }
			set { __pbn__PayloadType = value; }
		}

		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		/// <summary>
		/// Clears the explicit value. After this the getter again returns this message's own type,
		/// and field 1 is no longer written.
		/// </summary>
		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Marked required, so protobuf-net always writes field 2 instead of skipping it as a
		/// default. The nested transaction is serialised as an embedded message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"transaction", IsRequired = true)]
		public ProtoCHTransaction Transaction { get; set; }

		void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) => builder
				.Property(Transaction, nameof(Transaction));

		uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
