/*
 * Describes a change to one shared chart: the chart id, the kind of operation and, optionally, a
 * symbol id, a symbol name and an opaque parameter blob. Optional fields keep nullable or null
 * backing values, so each reads with a fallback (0, "" or null) while its ShouldSerialize method
 * tells both the serializer and the logger whether it was really set. The required id and
 * operation are written on every serialization.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[DebuggerDisplay("Operation:{Operation};Parameters:{Parameters};PayloadType:{PayloadType};SharedChartId:{SharedChartId};SymbolName:{SymbolName};UnifiedSymbolId:{UnifiedSymbolId}")]
	[ProtoContract]
	public class ProtoSLSharedChartChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_CHANGED_EVENT)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_CHANGED_EVENT;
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

		[ProtoMember(2, Name = "sharedChartId", IsRequired = true)]
		public long SharedChartId { get; set; }

		[global::ProtoBuf.ProtoMember(3, Name = @"operation", IsRequired = true)]
		public ProtoSLCrudOperation Operation { get; set; } = ProtoSLCrudOperation.CREATE;

		[ProtoMember(4, Name = "unifiedSymbolId")]
		public long UnifiedSymbolId
		{
			get
			{
				// Reads 0 when unset; call ShouldSerializeUnifiedSymbolId to tell that from an
				// explicit 0.
				return __pbn__UnifiedSymbolId ?? 0;
			}
			set
			{
				__pbn__UnifiedSymbolId = value;
			}
		}

		public bool ShouldSerializeUnifiedSymbolId()
		{
			return __pbn__UnifiedSymbolId.HasValue;
		}

		public void ResetUnifiedSymbolId()
		{
			__pbn__UnifiedSymbolId = null;
		}

		private long? __pbn__UnifiedSymbolId;

		[ProtoMember(5, Name = "symbolName")]
		[DefaultValue("")]
		public string SymbolName
		{
			get
			{
				return __pbn__SymbolName ?? "";
			}
			set
			{
				__pbn__SymbolName = value;
			}
		}

		public bool ShouldSerializeSymbolName()
		{
			return __pbn__SymbolName != null;
		}

		public void ResetSymbolName()
		{
			__pbn__SymbolName = null;
		}

		private string __pbn__SymbolName;

		[ProtoMember(6, Name = "parameters")]
		public byte[] Parameters
		{
			get
			{
				// Unlike the other optional fields there is no fallback here, so an unset blob
				// reads as null.
				return __pbn__Parameters;
			}
			set
			{
				__pbn__Parameters = value;
			}
		}

		public bool ShouldSerializeParameters()
		{
			return __pbn__Parameters != null;
		}

		public void ResetParameters()
		{
			__pbn__Parameters = null;
		}

		private byte[] __pbn__Parameters;

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Optional fields pass their ShouldSerialize result so the builder can tell set from
			// unset values; the required id and operation are logged without a flag.
			builder
				.Property(Operation, "Operation")
				.Property(Parameters, ShouldSerializeParameters(), "Parameters")
				.Property(SharedChartId, "SharedChartId")
				.Property(SymbolName, ShouldSerializeSymbolName(), "SymbolName")
				.Property(UnifiedSymbolId, ShouldSerializeUnifiedSymbolId(), "UnifiedSymbolId");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Hands the protobuf-net helper this instance's storage for fields the contract does
			// not declare, creating it only when createIfMissing is true.
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
