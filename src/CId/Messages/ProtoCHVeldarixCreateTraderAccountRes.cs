/*
 * Response to the create-account request, carrying the created trader account as one required
 * nested message plus the payload type. Only the payload type tracks presence: it is sent once
 * assigned and otherwise reads as the response default. CtidTraderAccount has no presence flag.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
	[DebuggerDisplay("CtidTraderAccount:{CtidTraderAccount};PayloadType:{PayloadType}")]
	[ProtoContract]
	public class ProtoCHVeldarixCreateTraderAccountRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Unset reads as CH_VELDARIX_CREATE_TRADER_ACCOUNT_RES and is omitted from the wire until
		/// assigned.
		/// </summary>
		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_VELDARIX_CREATE_TRADER_ACCOUNT_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;
				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_VELDARIX_CREATE_TRADER_ACCOUNT_RES;
				}
				return protoCHPayloadType.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		[ProtoMember(2, Name = "ctidTraderAccount", IsRequired = true)]
		public ProtoCHCtidTraderAccount CtidTraderAccount
		{
			get;
			set;
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				// Same checked conversion as the request: a negative enum value throws instead of
				// wrapping to a large uint.
				return checked((uint)PayloadType);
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

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Only the account is logged; the payload type is left out, though it appears in the
			// debugger display.
			builder.Property<ProtoCHCtidTraderAccount>(CtidTraderAccount, "CtidTraderAccount");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
