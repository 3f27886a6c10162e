/*
 * Defines the response to a transaction revoke, which holds no data beyond the payload type that
 * tags it. A caller only needs to create an instance: the type reads correctly when unset, and
 * protobuf-net leaves it out until it is assigned. IHasPayloadType hands the type number to
 * generic message handling.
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
	public partial class ProtoCHCtidTraderAccountTransactionRevokeRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_REVOKE_RES
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_REVOKE_RES)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_REVOKE_RES; }
			set { __pbn__PayloadType = value; }
		}

		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Casts the enum to its underlying number, so routing code can read the type through the
		/// interface alone.
		/// </summary>
		uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
