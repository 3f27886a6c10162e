/*
 * Describes one executed deal as a protobuf message. Nine fields are required, and there is an
 * optional nested ProtoJMClosePositionDetail. Channel, Status, LotSize and PositionId keep
 * presence in nullable backing fields, exposed through ShouldSerialize and Reset methods.
 * Unrecognised fields go to the extension object. Logging hands each value, its presence flag
 * where one exists, and the nested detail to the builder.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	[DebuggerDisplay("BaseToUsdConversionRate:{BaseToUsdConversionRate};Channel:{Channel};ClosePositionDetail:{ClosePositionDetail};CreateTimestamp:{CreateTimestamp};DealId:{DealId};ExecutionPrice:{ExecutionPrice};ExecutionTimestamp:{ExecutionTimestamp};FilledVolume:{FilledVolume};LotSize:{LotSize};MarginRate:{MarginRate};PositionId:{PositionId};Status:{Status};Symbol:{Symbol};TradeSide:{TradeSide}")]
	public class ProtoJMDeal : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Null means absent. The Channel getter then returns "", and ShouldSerializeChannel
		/// returns false.
		/// </summary>
		private string __pbn__Channel;

		private ProtoJMDealStatus? __pbn__Status;

		private long? __pbn__LotSize;

		private long? __pbn__PositionId;

		[ProtoMember(1, Name = "dealId", IsRequired = true)]
		public long DealId { get; set; }

		/// <summary>
		/// Initialised to BUY, so a new deal whose TradeSide is never assigned still has a defined
		/// side to write for this required field.
		/// </summary>
		[ProtoMember(2, Name = "tradeSide", IsRequired = true)]
		public ProtoCMTradeSide TradeSide { get; set; } = ProtoCMTradeSide.BUY;

		[ProtoMember(3, Name = "symbol", IsRequired = true)]
		public ProtoCHSymbol Symbol { get; set; }

		[ProtoMember(4, Name = "executionPrice", IsRequired = true)]
		public double ExecutionPrice { get; set; }

		[ProtoMember(5, Name = "filledVolume", IsRequired = true)]
		public long FilledVolume { get; set; }

		[ProtoMember(6, Name = "marginRate", IsRequired = true)]
		public double MarginRate { get; set; }

		[ProtoMember(7, Name = "createTimestamp", IsRequired = true)]
		public long CreateTimestamp { get; set; }

		[ProtoMember(8, Name = "executionTimestamp", IsRequired = true)]
		public long ExecutionTimestamp { get; set; }

		[ProtoMember(9, Name = "baseToUsdConversionRate", IsRequired = true)]
		public double BaseToUsdConversionRate { get; set; }

		/// <summary>
		/// A plain reference with no backing field. It stays null unless field 10 was read or it
		/// was assigned, and a null detail is not written.
		/// </summary>
		[ProtoMember(10, Name = "closePositionDetail")]
		public ProtoJMClosePositionDetail ClosePositionDetail { get; set; }

		[ProtoMember(11, Name = "channel")]
		[DefaultValue("")]
		public string Channel
		{
			get
			{
				return __pbn__Channel ?? "";
			}
			set
			{
				__pbn__Channel = value;
			}
		}

		/// <summary>
		/// Tests for null, not for empty, so assigning "" still writes field 11.
		/// </summary>
		public bool ShouldSerializeChannel()
		{
			return __pbn__Channel != null;
		}

		public void ResetChannel()
		{
			__pbn__Channel = null;
		}

		/// <summary>
		/// An unset Status reads FILLED. Setting FILLED explicitly marks it present, so it gets
		/// written even though it equals the default.
		/// </summary>
		[ProtoMember(12, Name = "status")]
		[DefaultValue(ProtoJMDealStatus.FILLED)]
		public ProtoJMDealStatus Status
		{
			get
			{
				return __pbn__Status ?? ProtoJMDealStatus.FILLED;
			}
			set
			{
				__pbn__Status = value;
			}
		}

		public bool ShouldSerializeStatus()
		{
			return __pbn__Status.HasValue;
		}

		public void ResetStatus()
		{
			__pbn__Status = null;
		}

		/// <summary>
		/// Reads 0 until assigned. ResetLotSize returns it to absent, so field 13 is left out.
		/// </summary>
		[ProtoMember(13, Name = "lotSize")]
		public long LotSize
		{
			get
			{
				return __pbn__LotSize ?? 0;
			}
			set
			{
				__pbn__LotSize = value;
			}
		}

		public bool ShouldSerializeLotSize()
		{
			return __pbn__LotSize.HasValue;
		}

		public void ResetLotSize()
		{
			__pbn__LotSize = null;
		}

		/// <summary>
		/// Reads 0 when absent. ShouldSerializePositionId is the only way to tell a missing id from
		/// an id of 0.
		/// </summary>
		[ProtoMember(14, Name = "positionId")]
		public long PositionId
		{
			get
			{
				return __pbn__PositionId ?? 0;
			}
			set
			{
				__pbn__PositionId = value;
			}
		}

		public bool ShouldSerializePositionId()
		{
			return __pbn__PositionId.HasValue;
		}

		public void ResetPositionId()
		{
			__pbn__PositionId = null;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// CreateTimestamp and ExecutionTimestamp use TimestampProperty. ClosePositionDetail is
			// passed as an object even when null, and the optional fields carry their
			// ShouldSerialize flags.
			builder.Property(BaseToUsdConversionRate, "BaseToUsdConversionRate").Property(Channel, ShouldSerializeChannel(), "Channel").Property(ClosePositionDetail, "ClosePositionDetail")
				.TimestampProperty(CreateTimestamp, "CreateTimestamp")
				.Property(DealId, "DealId")
				.Property(ExecutionPrice, "ExecutionPrice")
				.TimestampProperty(ExecutionTimestamp, "ExecutionTimestamp")
				.Property(FilledVolume, "FilledVolume")
				.Property(LotSize, ShouldSerializeLotSize(), "LotSize")
				.Property(MarginRate, "MarginRate")
				.Property(PositionId, ShouldSerializePositionId(), "PositionId")
				.Property(Status, ShouldSerializeStatus(), "Status")
				.Property(Symbol, "Symbol")
				.Property(TradeSide, "TradeSide");
		}
	}
}
