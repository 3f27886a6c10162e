/*
 * Carries a price update for one symbol as a protobuf-net message: optional bid, ask, high, low
 * and session close prices, a timestamp and a gap flag, plus lists of trendbars, tickbars and
 * depth quotes. SymbolId is the only required field and is a plain long; every other scalar keeps
 * a nullable backing field whose ShouldSerialize method reports whether it was set and whose Reset
 * method clears it. Log passes those same presence checks to the log builder.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	[DebuggerDisplay("Ask:{Ask};Bid:{Bid};Depth:{Depth};HasGap:{HasGap};High:{High};Low:{Low};PayloadType:{PayloadType};SessionClose:{SessionClose};SymbolId:{SymbolId};Tickbar:{Tickbar};Timestamp:{Timestamp};Trendbar:{Trendbar}")]
	public class ProtoSpotEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		[ProtoMember(1, IsRequired = false, Name = "payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_SPOT_EVENT)]
		public ProtoCSPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SPOT_EVENT; }
			set { __pbn__PayloadType = value; }
		}

		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0, and with no nullable
		/// backing field or ShouldSerialize method an unset id cannot be told from 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "symbolId", DataFormat = DataFormat.TwosComplement)]
		public long SymbolId { get; set; }

		[ProtoMember(3, IsRequired = false, Name = "bid", DataFormat = DataFormat.TwosComplement)]
		public ulong Bid
		{
			// The price getters return 0 for an unset field, so check ShouldSerializeBid, not Bid
			// == 0: an event with only an ask set reads Bid as 0 while ShouldSerializeBid returns
			// false.
			get { return __pbn__Bid ?? default(ulong); }
			set { __pbn__Bid = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = "ask", DataFormat = DataFormat.TwosComplement)]
		public ulong Ask
		{
			get { return __pbn__Ask ?? default(ulong); }
			set { __pbn__Ask = value; }
		}

		[ProtoMember(5, IsRequired = false, Name = "high", DataFormat = DataFormat.TwosComplement)]
		public ulong High
		{
			get { return __pbn__High ?? default(ulong); }
			set { __pbn__High = value; }
		}

		[ProtoMember(6, IsRequired = false, Name = "low", DataFormat = DataFormat.TwosComplement)]
		public ulong Low
		{
			get { return __pbn__Low ?? default(ulong); }
			set { __pbn__Low = value; }
		}

		[ProtoMember(7, IsRequired = false, Name = "sessionClose", DataFormat = DataFormat.TwosComplement)]
		public ulong SessionClose
		{
			get { return __pbn__SessionClose ?? default(ulong); }
			set { __pbn__SessionClose = value; }
		}

		/// <summary>
		/// Trendbar, Tickbar and Depth have no setter and start empty; protobuf-net adds decoded
		/// items to these existing lists, and an empty list writes nothing.
		/// </summary>
		[ProtoMember(8, Name = "trendbar", DataFormat = DataFormat.Default)]
		public List<ProtoTrendbar> Trendbar { get; } = new List<ProtoTrendbar>();

		[ProtoMember(9, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.TwosComplement)]
		public long Timestamp
		{
			get { return __pbn__Timestamp ?? default(long); }
			set { __pbn__Timestamp = value; }
		}

		[ProtoMember(10, Name = "tickbar", DataFormat = DataFormat.Default)]
		public List<ProtoTickbar> Tickbar { get; } = new List<ProtoTickbar>();

		[ProtoMember(11, Name = "depth", DataFormat = DataFormat.Default)]
		public List<ProtoDepthQuote> Depth { get; } = new List<ProtoDepthQuote>();

		/// <summary>
		/// Stored as bool? so an explicit false is kept apart from unset: after HasGap = false,
		/// ShouldSerializeHasGap is true and the false is written.
		/// </summary>
		[ProtoMember(12, IsRequired = false, Name = "hasGap", DataFormat = DataFormat.Default)]
		public bool HasGap
		{
			get { return __pbn__HasGap ?? default(bool); }
			set { __pbn__HasGap = value; }
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType != null;
		}

		public bool ShouldSerializeBid()
		{
			return __pbn__Bid != null;
		}

		public bool ShouldSerializeAsk()
		{
			return __pbn__Ask != null;
		}

		public bool ShouldSerializeHigh()
		{
			return __pbn__High != null;
		}

		public bool ShouldSerializeLow()
		{
			return __pbn__Low != null;
		}

		public bool ShouldSerializeSessionClose()
		{
			return __pbn__SessionClose != null;
		}

		public bool ShouldSerializeTimestamp()
		{
			return __pbn__Timestamp != null;
		}

		public bool ShouldSerializeHasGap()
		{
			return __pbn__HasGap != null;
		}

		/// <summary>
		/// Returns the type to unset, so it reads as PROTO_SPOT_EVENT again and field 1 is left out
		/// when written.
		/// </summary>
		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		public void ResetBid()
		{
			__pbn__Bid = null;
		}

		public void ResetAsk()
		{
			__pbn__Ask = null;
		}

		public void ResetHigh()
		{
			__pbn__High = null;
		}

		public void ResetLow()
		{
			__pbn__Low = null;
		}

		public void ResetSessionClose()
		{
			__pbn__SessionClose = null;
		}

		public void ResetTimestamp()
		{
			__pbn__Timestamp = null;
		}

		public void ResetHasGap()
		{
			__pbn__HasGap = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Fields are logged in alphabetical order, not by field number; SymbolId uses the
			// overload without a presence flag, and Timestamp goes through TimestampProperty
			// instead of Property.
			builder.Property(Ask, ShouldSerializeAsk(), nameof(Ask)).Property(Bid, ShouldSerializeBid(), nameof(Bid))
			       .ListProperty(Depth, nameof(Depth), ListPropertyOptions.None).Property(HasGap, ShouldSerializeHasGap(), nameof(HasGap))
			       .Property(High, ShouldSerializeHigh(), nameof(High)).Property(Low, ShouldSerializeLow(), nameof(Low)).Property(SessionClose, ShouldSerializeSessionClose(), nameof(SessionClose)).Property(SymbolId, nameof(SymbolId))
			       .ListProperty(Tickbar, nameof(Tickbar), ListPropertyOptions.None).TimestampProperty(Timestamp, ShouldSerializeTimestamp(), nameof(Timestamp)).ListProperty(Trendbar, nameof(Trendbar), ListPropertyOptions.None);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		/// <summary>
		/// Null means never set or cleared by the matching Reset method; the public getters
		/// substitute the type's default.
		/// </summary>
		private ProtoCSPayloadType? __pbn__PayloadType;
		private ulong? __pbn__Bid;
		private ulong? __pbn__Ask;
		private ulong? __pbn__High;
		private ulong? __pbn__Low;
		private ulong? __pbn__SessionClose;
		private long? __pbn__Timestamp;
		private bool? __pbn__HasGap;
	}
}
