/*
 * Defines a response message that returns a repeated statistics list as field 2 after its payload
 * type. It shares its wire layout with the other statistics responses in this document, but has
 * its own default payload type and a debugger display.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	[DebuggerDisplay("PayloadType:{PayloadType};Statistic:{Statistic}")]
	public class ProtoJMStrategyProviderStatisticsRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_STRATEGY_PROVIDER_STATISTICS_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_STRATEGY_PROVIDER_STATISTICS_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Created with the object and never replaced, so it is never null; protobuf-net appends
		/// decoded entries to it.
		/// </summary>
		[ProtoMember(2, Name = @"statistic")]
		public List<ProtoJMTraderStatistics> Statistic { get; }
					= new List<ProtoJMTraderStatistics>();

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		private IExtension? __pbn__extensionData;

		/// <summary>
		/// Logged with ListPropertyOptions.None, where the provider and trader statistics responses
		/// pass OnlyIfTestToolsEnabled.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
					.ListProperty(Statistic, nameof(Statistic), ListPropertyOptions.None);

		uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
	}
}
