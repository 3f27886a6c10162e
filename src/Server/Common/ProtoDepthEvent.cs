/*
 * Carries one depth-of-market update for a symbol as a protobuf-net message: quotes added in
 * NewQuotes, identifiers of removed quotes in DeletedQuotes, a symbol id and a timestamp tail. The
 * scalar fields keep nullable backing fields, so the ShouldSerialize methods can tell an unset
 * field from one set to its default, and the Reset methods return a field to unset. Log reports
 * each scalar with that presence flag, then both quote lists.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoDepthEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		[ProtoMember(1, IsRequired = false, Name = "payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_DEPTH_EVENT)]
		public ProtoCSPayloadType PayloadType
		{
			// An unset type reads as PROTO_DEPTH_EVENT, so IHasPayloadType still reports this
			// message's type when field 1 was never set or read.
			get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEPTH_EVENT; }
			set { __pbn__PayloadType = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "symbolId", DataFormat = DataFormat.TwosComplement)]
		public ulong SymbolId
		{
			get { return __pbn__SymbolId ?? default(ulong); }
			set { __pbn__SymbolId = value; }
		}

		[ProtoMember(3, Name = "newQuotes", DataFormat = DataFormat.Default)]
		public List<ProtoDepthQuote> NewQuotes { get; } = new List<ProtoDepthQuote>();

		/// <summary>
		/// May be null, unlike NewQuotes, which is created with the object; IsPacked writes all ids
		/// as one length-delimited block instead of one tag per id.
		/// </summary>
		[ProtoMember(4, Name = "deletedQuotes", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
		public ulong[] DeletedQuotes { get; set; }

		[ProtoMember(5, IsRequired = false, Name = "tailOfTimestamp", DataFormat = DataFormat.TwosComplement)]
		public uint TailOfTimestamp
		{
			get { return __pbn__TailOfTimestamp ?? default(uint); }
			set { __pbn__TailOfTimestamp = value; }
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType != null;
		}

		/// <summary>
		/// protobuf-net uses these checks to skip unset fields: after SymbolId = 0 both that field
		/// and an unset one read 0, but only the explicit 0 is written.
		/// </summary>
		public bool ShouldSerializeSymbolId()
		{
			return __pbn__SymbolId != null;
		}

		public bool ShouldSerializeTailOfTimestamp()
		{
			return __pbn__TailOfTimestamp != null;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		public void ResetSymbolId()
		{
			__pbn__SymbolId = null;
		}

		public void ResetTailOfTimestamp()
		{
			__pbn__TailOfTimestamp = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger.Property(SymbolId, ShouldSerializeSymbolId(), nameof(SymbolId)).Property(TailOfTimestamp, ShouldSerializeTailOfTimestamp(), nameof(TailOfTimestamp)).ListProperty(NewQuotes, nameof(NewQuotes), ListPropertyOptions.LogAll).ListProperty(DeletedQuotes, nameof(DeletedQuotes), ListPropertyOptions.LogAll);
		}

		/// <summary>
		/// Null means unset or reset; the public getters hide this by substituting a default.
		/// </summary>
		private ProtoCSPayloadType? __pbn__PayloadType;
		private ulong? __pbn__SymbolId;
		private uint? __pbn__TailOfTimestamp;
	}
}
