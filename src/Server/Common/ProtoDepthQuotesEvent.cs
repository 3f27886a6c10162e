/*
 * Describes a change to a quote book as two lists, ProtoNewDepthQuote entries added and
 * ProtoDeletedDepthQuote entries removed, in a protobuf-net message whose type defaults to
 * PROTO_DEPTH_QUOTES_EVENT. Only the payload type has presence tracking; both lists are created
 * with the object and have no setter, so reading a message fills them in place.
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
	[DebuggerDisplay("DeletedQuote:{DeletedQuote};NewQuote:{NewQuote};PayloadType:{PayloadType}")]
	[ProtoContract]
	public class ProtoDepthQuotesEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, IsRequired = false, Name = "payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_DEPTH_QUOTES_EVENT)]
		public ProtoCSPayloadType PayloadType
		{
			// Falls back to PROTO_DEPTH_QUOTES_EVENT while __pbn__PayloadType is null, the state
			// ResetPayloadType restores.
			get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEPTH_QUOTES_EVENT; }
			set { __pbn__PayloadType = value; }
		}

		[ProtoMember(2, Name = "newQuote", DataFormat = DataFormat.Default)]
		public List<ProtoNewDepthQuote> NewQuote { get; } = new List<ProtoNewDepthQuote>();

		[ProtoMember(3, Name = "deletedQuote", DataFormat = DataFormat.Default)]
		public List<ProtoDeletedDepthQuote> DeletedQuote { get; } = new List<ProtoDeletedDepthQuote>();

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType != null;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		/// <summary>
		/// Implemented explicitly, so it is reachable only through an ILoggableProtoObject
		/// reference; deleted quotes are logged before new ones.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.ListProperty(DeletedQuote, nameof(DeletedQuote), ListPropertyOptions.None).ListProperty(NewQuote, nameof(NewQuote), ListPropertyOptions.None);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
