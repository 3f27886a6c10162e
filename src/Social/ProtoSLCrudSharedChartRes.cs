/*
 * Carries a protobuf-net response holding one required shared chart id and a payload type tag. The
 * tag sits in a nullable backing field, so reads fall back to this message's own kind while the
 * serializer can still tell an unset tag from an explicitly assigned one.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[DebuggerDisplay("PayloadType:{PayloadType};SharedChartId:{SharedChartId}")]
	[ProtoContract]
	public class ProtoSLCrudSharedChartRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_CRUD_SHARED_CHART_RES)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				// Unset reads as this message's kind, so a new instance already reports the right
				// type without any assignment.
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_CRUD_SHARED_CHART_RES;
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		/// <summary>
		/// protobuf-net calls this by naming convention; field 1 is written only after PayloadType
		/// was assigned, even if it was assigned this same default.
		/// </summary>
		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType.HasValue;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		[ProtoMember(2, Name = "sharedChartId", IsRequired = true)]
		public long SharedChartId { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(SharedChartId, "SharedChartId");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		/// <summary>
		/// Exposes the enum as its raw number for code that dispatches messages by type without
		/// knowing this class.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
