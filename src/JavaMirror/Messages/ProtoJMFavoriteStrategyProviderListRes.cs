/*
 * Defines a response message that holds two repeated lists of provider entries next to its payload
 * type. protobuf-net reads and writes the lists as fields 2 and 3. Log passes both lists to the
 * shared log builder, and IHasPayloadType exposes the type code as a uint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	[DebuggerDisplay("PayloadType:{PayloadType};Provider:{Provider};StrategyProvider:{StrategyProvider}")]
	public class ProtoJMFavoriteStrategyProviderListRes
		: IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_FAVORITE_STRATEGY_PROVIDER_LIST_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_FAVORITE_STRATEGY_PROVIDER_LIST_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Marked obsolete but still mapped to field 2, so it is still written and read. The list
		/// is created with the object and has no setter, so it is never null and callers add to it.
		/// </summary>
		[ProtoMember(2, Name = @"provider")]
		[Obsolete]
		public List<ProtoJMFavoriteStrategyProvider> Provider { get; }
					= new List<ProtoJMFavoriteStrategyProvider>();

		/// <summary>
		/// Field 3 holds a different element type than field 2. An empty list puts nothing on the
		/// wire.
		/// </summary>
		[ProtoMember(3, Name = @"strategyProvider")]
		public List<ProtoJMStrategyProvider> StrategyProvider { get; }
					= new List<ProtoJMStrategyProvider>();

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		private IExtension? __pbn__extensionData;

		/// <summary>
		/// Both lists are logged with ListPropertyOptions.None, the obsolete one included.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
					.ListProperty(Provider, nameof(Provider), ListPropertyOptions.None)
					.ListProperty(StrategyProvider, nameof(StrategyProvider), ListPropertyOptions.None);

		uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
	}
}
