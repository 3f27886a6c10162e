/*
 * Defines a protobuf-net reply with a single declared field, the payload type, defaulting to
 * CH_SUBSCRIBE_STRATEGY_PROVIDER_UPDATE_EVENTS_RES. Assigning a value makes the field serialize,
 * and ResetPayloadType clears it back to the default. The IHasPayloadType view exposes the result
 * as a uint.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoCHSubscribeStrategyProviderUpdateEventsRes : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Null until assigned or decoded; the public getter substitutes the default in that case.
		/// </summary>
		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType", IsRequired = false)]
		[DefaultValue(ProtoCHPayloadType.CH_SUBSCRIBE_STRATEGY_PROVIDER_UPDATE_EVENTS_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;

				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_SUBSCRIBE_STRATEGY_PROVIDER_UPDATE_EVENTS_RES;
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
