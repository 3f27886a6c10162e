/*
 * Defines a response message that carries a balance and a MoneyDigits count next to its payload
 * type. Each optional field keeps a nullable backing value, so the message can tell a value set to
 * zero from one never set. Log hands that flag to the log builder, and the class also implements
 * IProtoMoneyDigits.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoJMGetStrategyInitialBalanceRes : IExtensible
		, IHasPayloadType
		, ILoggableProtoObject
		, IProtoMoneyDigits
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_GET_STRATEGY_INITIAL_BALANCE_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_STRATEGY_INITIAL_BALANCE_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(2, Name = @"balance")]
		public long Balance
		{
			get => __pbn__Balance ?? default;
			set => __pbn__Balance = value;
		}
		/// <summary>
		/// Example: after ResetBalance, Balance reads 0 and this returns false, so field 2 is
		/// skipped. After Balance = 0 it returns true and a zero is written.
		/// </summary>
		public bool ShouldSerializeBalance() => __pbn__Balance != null;
		public void ResetBalance() => __pbn__Balance = null;
		private long? __pbn__Balance;

		[ProtoMember(3, Name = @"moneyDigits")]
		public uint MoneyDigits
		{
			get => __pbn__MoneyDigits ?? default;
			set => __pbn__MoneyDigits = value;
		}
		public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
		public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
		private uint? __pbn__MoneyDigits;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		private IExtension? __pbn__extensionData;

		uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

		/// <summary>
		/// Public rather than an explicit interface member, so callers can invoke it directly. It
		/// passes each ShouldSerialize result beside the value.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger) => protoLogger
					.Property(Balance, ShouldSerializeBalance(), nameof(Balance))
					.Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
	}
}
