/*
 * Defines a protobuf-net reply whose only declared field is a payload type, defaulting to
 * CH_DELETE_STRATEGY_PROVIDER_RES. It implements no logging interface, so nothing of it reaches a
 * log builder. Fields outside the contract are held in the extension data.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoCHDeleteStrategyProviderRes : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType", IsRequired = false)]
		[DefaultValue(ProtoCHPayloadType.CH_DELETE_STRATEGY_PROVIDER_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;

				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_DELETE_STRATEGY_PROVIDER_RES;
				}

				return protoCHPayloadType.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		/// <summary>
		/// protobuf-net finds this method by its name and writes field 1 only when it returns true.
		/// </summary>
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
