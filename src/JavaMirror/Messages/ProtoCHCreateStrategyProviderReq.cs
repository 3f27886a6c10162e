/*
 * Defines a protobuf-net message that carries an account id, a name, an optional commission rate
 * and a list of trading styles, plus a payload type that falls back to
 * CH_CREATE_STRATEGY_PROVIDER_REQ. Optional scalars sit in nullable backing fields so that an
 * unset value differs from zero. The ShouldSerialize methods report presence to the serializer,
 * and the Reset methods clear it. Log hands the same fields to the log builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
	[DebuggerDisplay("CommissionRate:{CommissionRate};CtidTraderAccountId:{CtidTraderAccountId};Name:{Name};PayloadType:{PayloadType};TradingStyle:{TradingStyle}")]
	[ProtoContract]
	public class ProtoCHCreateStrategyProviderReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Null means never set: CommissionRate then reads 0 while ShouldSerializeCommissionRate is
		/// false, so field 4 is left out.
		/// </summary>
		private int? __pbn__CommissionRate;

		[ProtoMember(1, Name = "payloadType", IsRequired = false)]
		[DefaultValue(ProtoCHPayloadType.CH_CREATE_STRATEGY_PROVIDER_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				// An unset field yields CH_CREATE_STRATEGY_PROVIDER_REQ, matching the DefaultValue
				// attribute.
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;

				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_CREATE_STRATEGY_PROVIDER_REQ;
				}

				return protoCHPayloadType.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType != null;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		[ProtoMember(2, Name = "ctidTraderAccountId", IsRequired = true)]
		public long CtidTraderAccountId { get; set; }

		[ProtoMember(3, Name = "name", IsRequired = true)]
		public string Name { get; set; }

		[ProtoMember(4, Name = "commissionRate", IsRequired = false)]
		public int CommissionRate
		{
			get { return __pbn__CommissionRate.GetValueOrDefault(); }
			set { __pbn__CommissionRate = value; }
		}

		public bool ShouldSerializeCommissionRate()
		{
			return __pbn__CommissionRate != null;
		}

		public void ResetCommissionRate()
		{
			__pbn__CommissionRate = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(CommissionRate, ShouldSerializeCommissionRate(), "CommissionRate")
				.Property(CtidTraderAccountId, "CtidTraderAccountId")
				.Property(Name, "Name")
				.ListProperty(TradingStyle, "TradingStyle");
		}

		uint IHasPayloadType.PayloadType
		{
			get { return (uint)PayloadType; }
		}
		/// <summary>
		/// Get-only and created empty, so decoding appends to it; an empty list writes no field 5.
		/// </summary>
		[ProtoMember(5, Name = "tradingStyle")]
		public List<ProtoCHTradingStyle> TradingStyle { get; } = new List<ProtoCHTradingStyle>();

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
