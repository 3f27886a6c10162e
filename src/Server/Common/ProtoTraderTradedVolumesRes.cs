/*
 * Response message reporting two required volume counts, current and previous, with a payload tag
 * defaulting to PROTO_TRADER_TRADED_VOLUMES_RES. DebuggerDisplay shows both volumes and the tag.
 * The explicit Log writes the current volume, then the previous one.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	[DebuggerDisplay("CurrentVolume:{CurrentVolume};PayloadType:{PayloadType};PreviousVolume:{PreviousVolume}")]
	public class ProtoTraderTradedVolumesRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Stays null until assigned. ShouldSerializePayloadType reads it to decide whether field 1
		/// is encoded.
		/// </summary>
		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_TRADER_TRADED_VOLUMES_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_TRADER_TRADED_VOLUMES_RES;
				}
				return obj.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType.HasValue;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		/// <summary>
		/// Required, so a volume of 0 is still serialized rather than omitted.
		/// </summary>
		[ProtoMember(2, Name = "currentVolume", IsRequired = true)]
		public long CurrentVolume { get; set; }

		[ProtoMember(3, Name = "previousVolume", IsRequired = true)]
		public long PreviousVolume { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(CurrentVolume, "CurrentVolume").Property(PreviousVolume, "PreviousVolume");
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				// Checked cast, so an out-of-range enum value throws instead of producing a
				// wrapped uint.
				return checked((uint)PayloadType);
			}
		}
	}
}
