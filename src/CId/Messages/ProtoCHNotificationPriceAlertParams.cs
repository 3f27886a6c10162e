/*
 * Parameters of a price alert notification: symbol, quote type, condition and price are required,
 * while the alert message and the ShowAlert flag are optional and keep their presence in nullable
 * backing fields. The required enum properties start at BID and PRICE_CONDITION_GREATER_OR_EQUAL,
 * so a new instance serializes those values unless they are changed.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCHNotificationPriceAlertParams : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		private string __pbn__AlertMessage;

		private bool? __pbn__ShowAlert;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "symbolName", IsRequired = true)]
		public string SymbolName
		{
			set;
			get;
		}

		[ProtoMember(2, Name = "quoteType", IsRequired = true)]
		public ProtoQuoteType QuoteType { get; set; } = ProtoQuoteType.BID;

		[ProtoMember(3, Name = "condition", IsRequired = true)]
		public ProtoCHPriceAlertConditionType Condition { get; set; } = ProtoCHPriceAlertConditionType.PRICE_CONDITION_GREATER_OR_EQUAL;

		[ProtoMember(4, Name = "price", IsRequired = true)]
		public double Price
		{
			set;
			get;
		}

		[ProtoMember(5, Name = "alertMessage")]
		[DefaultValue("")]
		public string AlertMessage
		{
			get
			{
				return __pbn__AlertMessage ?? "";
			}
			set
			{
				__pbn__AlertMessage = value;
			}
		}

		/// <summary>
		/// Presence test used both by protobuf-net when writing field 5 and by Log; an unset
		/// message reads as "" but is not written.
		/// </summary>
		public bool ShouldSerializeAlertMessage()
		{
			return __pbn__AlertMessage != null;
		}

		public void ResetAlertMessage()
		{
			__pbn__AlertMessage = null;
		}

		[ProtoMember(6, Name = "showAlert")]
		public bool ShowAlert
		{
			get
			{
				return (__pbn__ShowAlert ?? false);
			}
			set
			{
				__pbn__ShowAlert = value;
			}
		}

		/// <summary>
		/// Same presence rule as the string field, expressed with HasValue; ShowAlert = false
		/// counts as set and is written.
		/// </summary>
		public bool ShouldSerializeShowAlert()
		{
			return __pbn__ShowAlert.HasValue;
		}

		public void ResetShowAlert()
		{
			__pbn__ShowAlert = null;
		}

		/// <summary>
		/// AlertMessage is logged with its presence flag, but ShowAlert is logged as a plain value,
		/// so an unset flag appears as false.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger.Property<string>(SymbolName, "SymbolName").Property<ProtoQuoteType>(QuoteType, "QuoteType").Property<ProtoCHPriceAlertConditionType>(Condition, "Condition")
				.Property<double>(Price, "Price")
				.Property<string>(AlertMessage, ShouldSerializeAlertMessage(), "AlertMessage")
				.Property<bool>(ShowAlert, "ShowAlert");
		}
	}
}
