/*
 * Defines a protobuf-net reply holding one strategy provider id, with a payload type that reads
 * CH_CREATE_STRATEGY_PROVIDER_RES until another value is assigned. ShouldSerializePayloadType
 * keeps field 1 off the wire while the nullable backing field is empty, and Log reports only the
 * id.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
	[DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
	[ProtoContract]
	public class ProtoCHCreateStrategyProviderRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType", IsRequired = false)]
		[DefaultValue(ProtoCHPayloadType.CH_CREATE_STRATEGY_PROVIDER_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;

				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_CREATE_STRATEGY_PROVIDER_RES;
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

		/// <summary>
		/// IsRequired makes protobuf-net write field 2 even when the id is 0.
		/// </summary>
		[ProtoMember(2, Name = "strategyProviderId", IsRequired = true)]
		public long StrategyProviderId { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(StrategyProviderId, "StrategyProviderId");
		}

		uint IHasPayloadType.PayloadType
		{
			get { return (uint)PayloadType; }
		}

		/// <summary>
		/// Fields read from the wire that this contract does not declare are held in
		/// __pbn__extensionData, which is created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
