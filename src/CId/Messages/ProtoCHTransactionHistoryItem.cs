/*
 * One entry in a transaction's history as a protobuf message, holding the transaction type,
 * subject type, action, ActionNum, resulting status, a timestamp and the transaction id. Every
 * field except StatusDesc is required; the enum properties start at TRANSACTION_DEPOSIT, CLIENT,
 * SUBMIT and SUBMITTED, so those values are written if never assigned. StatusDesc stays null until
 * set, reads as "" in the meantime, and is written and flagged as present to Log only once it is
 * set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	[DebuggerDisplay("Action:{Action};ActionNum:{ActionNum};Status:{Status};StatusDesc:{StatusDesc};SubjectType:{SubjectType};TransactionId:{TransactionId};Type:{Type};UtcActionTimestamp:{UtcActionTimestamp}")]
	public class ProtoCHTransactionHistoryItem : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		private string __pbn__StatusDesc;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "type", IsRequired = true)]
		public ProtoCHTransactionType Type { get; set; } = ProtoCHTransactionType.TRANSACTION_DEPOSIT;

		[ProtoMember(2, Name = "subjectType", IsRequired = true)]
		public ProtoCHTransactionSubjectType SubjectType { get; set; } = ProtoCHTransactionSubjectType.CLIENT;

		[ProtoMember(3, Name = "action", IsRequired = true)]
		public ProtoCHTransactionAction Action { get; set; } = ProtoCHTransactionAction.SUBMIT;

		[ProtoMember(4, Name = "actionNum", IsRequired = true)]
		public int ActionNum
		{
			set;
			get;
		}

		/// <summary>
		/// Unlike ProtoCHTransaction.Status, this status is required and has no presence tracking,
		/// so it is written whatever its value.
		/// </summary>
		[ProtoMember(5, Name = "status", IsRequired = true)]
		public ProtoCHTransactionStatus Status { get; set; } = ProtoCHTransactionStatus.SUBMITTED;

		[ProtoMember(6, Name = "utcActionTimestamp", IsRequired = true)]
		public long UtcActionTimestamp
		{
			set;
			get;
		}

		[ProtoMember(7, Name = "transactionId", IsRequired = true)]
		public long TransactionId
		{
			set;
			get;
		}

		[ProtoMember(8, Name = "statusDesc")]
		[DefaultValue("")]
		public string StatusDesc
		{
			get
			{
				return __pbn__StatusDesc ?? "";
			}
			set
			{
				__pbn__StatusDesc = value;
			}
		}

		public bool ShouldSerializeStatusDesc()
		{
			return __pbn__StatusDesc != null;
		}

		public void ResetStatusDesc()
		{
			// Returns StatusDesc to the unset state, so it is neither serialized nor reported as
			// present to Log.
			__pbn__StatusDesc = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Only StatusDesc carries a presence flag; the timestamp goes through
			// TimestampProperty rather than Property.
			builder.Property<ProtoCHTransactionAction>(Action, "Action").Property<int>(ActionNum, "ActionNum").Property<ProtoCHTransactionStatus>(Status, "Status")
				.Property<string>(StatusDesc, ShouldSerializeStatusDesc(), "StatusDesc")
				.Property<ProtoCHTransactionSubjectType>(SubjectType, "SubjectType")
				.Property<long>(TransactionId, "TransactionId")
				.Property<ProtoCHTransactionType>(Type, "Type")
				.TimestampProperty(UtcActionTimestamp, "UtcActionTimestamp");
		}
	}
}
