/*
 * Defines a protobuf-net message with four required long values: pips won, trading volume, and the
 * two timestamps that bound the period. Required fields are written even when 0. Log sends the two
 * timestamps through TimestampProperty and the other values through Property.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[DebuggerDisplay("FromTimestamp:{FromTimestamp};PipsWon:{PipsWon};ToTimestamp:{ToTimestamp};TradingVolume:{TradingVolume}")]
	[ProtoContract]
	public class ProtoSocialHistPeriodStats : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "pipsWon", IsRequired = true)]
		public long PipsWon { get; set; }

		[ProtoMember(2, Name = "tradingVolume", IsRequired = true)]
		public long TradingVolume { get; set; }

		[ProtoMember(3, Name = "fromTimestamp", IsRequired = true)]
		public long FromTimestamp { get; set; }

		[ProtoMember(4, Name = "toTimestamp", IsRequired = true)]
		public long ToTimestamp { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.TimestampProperty(FromTimestamp, "FromTimestamp")
				.Property(PipsWon, "PipsWon")
				.TimestampProperty(ToTimestamp, "ToTimestamp")
				.Property(TradingVolume, "TradingVolume");
		}

		/// <summary>
		/// Fields read from the wire that this contract does not declare are held in
		/// __pbn__extensionData.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
