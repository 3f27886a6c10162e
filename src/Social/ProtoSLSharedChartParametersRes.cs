/*
 * Replies with the stored description of a shared chart: its uuid, an opaque parameter blob, the
 * unified symbol id, broker, environment and title, plus an optional symbol name, user id and
 * viewer and view counts. Required members are plain auto-properties written on every
 * serialization, while optional members wrap nullable or null backing fields and expose
 * ShouldSerialize and Reset pairs. That lets a reader fall back to 0 or "" yet still learn,
 * through ShouldSerialize, whether the sender supplied the value. The logging method mirrors this
 * split between required and optional.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[DebuggerDisplay("BrokerName:{BrokerName};CurrentViewersCount:{CurrentViewersCount};Environment:{Environment};Parameters:{Parameters};PayloadType:{PayloadType};SymbolName:{SymbolName};Title:{Title};UnifiedSymbolId:{UnifiedSymbolId};UserId:{UserId};Uuid:{Uuid};ViewsCount:{ViewsCount}")]
	[ProtoContract]
	public class ProtoSLSharedChartParametersRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_PARAMETERS_RES)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_PARAMETERS_RES;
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
		/// Required string members have no initializer and stay null until assigned.
		/// </summary>
		[ProtoMember(2, Name = "uuid", IsRequired = true)]
		public string Uuid { get; set; }

		[ProtoMember(3, Name = "parameters", IsRequired = true)]
		public byte[] Parameters { get; set; }

		/// <summary>
		/// Required here, so unlike the optional unified symbol id in the change event, this one is
		/// written on every serialization.
		/// </summary>
		[ProtoMember(4, Name = "unifiedSymbolId", IsRequired = true)]
		public long UnifiedSymbolId { get; set; }

		private string __pbn__SymbolName;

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

		[ProtoMember(6, Name = "brokerName", IsRequired = true)]
		public string BrokerName { get; set; }

		[ProtoMember(7, Name = "environment", IsRequired = true)]
		public string Environment { get; set; }

		[ProtoMember(8, Name = "title", IsRequired = true)]
		public string Title { get; set; }

		/// <summary>
		/// User id is optional here: a read returns 0 when unset, and ShouldSerializeUserId tells
		/// an unset id from a real 0.
		/// </summary>
		private long? __pbn__UserId;

		[ProtoMember(9, Name = "userId")]
		public long UserId
		{
			get
			{
				return __pbn__UserId ?? 0;
			}
			set
			{
				__pbn__UserId = value;
			}
		}

		public bool ShouldSerializeUserId()
		{
			return __pbn__UserId.HasValue;
		}

		public void ResetUserId()
		{
			__pbn__UserId = null;
		}

		/// <summary>
		/// Both counts follow the same nullable pattern; ResetCurrentViewersCount and
		/// ResetViewsCount return a count to unset so it is left out of the next serialization.
		/// </summary>
		private int? __pbn__CurrentViewersCount;

		[ProtoMember(10, Name = "currentViewersCount")]
		public int CurrentViewersCount
		{
			get
			{
				return __pbn__CurrentViewersCount ?? 0;
			}
			set
			{
				__pbn__CurrentViewersCount = value;
			}
		}

		public bool ShouldSerializeCurrentViewersCount()
		{
			return __pbn__CurrentViewersCount.HasValue;
		}

		public void ResetCurrentViewersCount()
		{
			__pbn__CurrentViewersCount = null;
		}

		private int? __pbn__ViewsCount;

		[ProtoMember(11, Name = "viewsCount")]
		public int ViewsCount
		{
			get
			{
				return __pbn__ViewsCount ?? 0;
			}
			set
			{
				__pbn__ViewsCount = value;
			}
		}

		public bool ShouldSerializeViewsCount()
		{
			return __pbn__ViewsCount.HasValue;
		}

		public void ResetViewsCount()
		{
			__pbn__ViewsCount = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Optional members are logged with their presence flag; required ones, including the
			// parameter blob, are passed without one.
			builder
				.Property(BrokerName, "BrokerName")
				.Property(CurrentViewersCount, ShouldSerializeCurrentViewersCount(), "CurrentViewersCount")
				.Property(Environment, "Environment")
				.Property(Parameters, "Parameters")
				.Property(SymbolName, ShouldSerializeSymbolName(), "SymbolName")
				.Property(Title, "Title")
				.Property(UnifiedSymbolId, "UnifiedSymbolId")
				.Property(UserId, ShouldSerializeUserId(), "UserId")
				.Property(Uuid, "Uuid")
				.Property(ViewsCount, ShouldSerializeViewsCount(), "ViewsCount");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
