/*
 * Defines a request message that names one strategy provider by a long id in field 2, with its
 * payload type in field 1, and logs that id. Its layout matches the initial balance request in
 * this document; only the default payload type differs.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	[DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
	public class ProtoJMMarkFavoriteStrategyProviderReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_MARK_FAVORITE_STRATEGY_PROVIDER_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MARK_FAVORITE_STRATEGY_PROVIDER_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// IsRequired means protobuf-net writes the id even when it is 0, so a zero id still
		/// reaches the wire.
		/// </summary>
		[ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
		public long StrategyProviderId { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		private IExtension? __pbn__extensionData;

		/// <summary>
		/// Only the id is logged; the payload type is left out.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder) =>
			builder.Property(StrategyProviderId, nameof(StrategyProviderId));

		uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
	}
}
