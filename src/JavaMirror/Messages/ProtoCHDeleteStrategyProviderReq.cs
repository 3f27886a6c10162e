/*
 * Defines a protobuf-net request naming one strategy provider by id, whose payload type defaults
 * to CH_DELETE_STRATEGY_PROVIDER_REQ. An explicit PayloadType assignment, even of that same value,
 * makes ShouldSerializePayloadType true, so field 1 is written. ResetPayloadType undoes this. Log
 * records the id alone.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
	[DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
	[ProtoContract]
	public class ProtoCHDeleteStrategyProviderReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Holds the payload type only once it is set or decoded; null stands for the default.
		/// </summary>
		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType", IsRequired = false)]
		[DefaultValue(ProtoCHPayloadType.CH_DELETE_STRATEGY_PROVIDER_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;

				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_DELETE_STRATEGY_PROVIDER_REQ;
				}

				return protoCHPayloadType.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType != null;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		[ProtoMember(2, Name = "strategyProviderId", IsRequired = true)]
		public long StrategyProviderId { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(StrategyProviderId, "StrategyProviderId");
		}

		/// <summary>
		/// Casts the enum to its numeric value for code that works through IHasPayloadType.
		/// </summary>
		uint IHasPayloadType.PayloadType
		{
			get { return (uint)PayloadType; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
