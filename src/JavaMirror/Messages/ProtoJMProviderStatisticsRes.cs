/*
 * Defines a response message that returns a repeated list of statistics entries as field 2 after
 * its payload type, and logs that list through the shared log builder.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoJMProviderStatisticsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_PROVIDER_STATISTICS_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_PROVIDER_STATISTICS_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Get-only and created with the object, so it is never null. Deserialization adds decoded
		/// entries to it, and an empty list puts nothing on the wire.
		/// </summary>
		[ProtoMember(2, Name = @"statistic")]
		public List<ProtoJMTraderStatistics> Statistic { get; }
			= new List<ProtoJMTraderStatistics>();

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		private IExtension? __pbn__extensionData;

		uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

		/// <summary>
		/// Passes OnlyIfTestToolsEnabled here, where the favorite list and strategy provider
		/// statistics responses pass ListPropertyOptions.None.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger) =>
			protoLogger.ListProperty(Statistic, nameof(Statistic), ListPropertyOptions.OnlyIfTestToolsEnabled);
	}
}
