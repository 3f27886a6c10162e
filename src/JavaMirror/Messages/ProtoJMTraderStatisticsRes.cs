/*
 * Defines a response message that returns a repeated statistics list in field 2 after its payload
 * type. It matches the provider statistics response field for field and in how it logs; only its
 * default payload type differs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoJMTraderStatisticsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_TRADER_STATISTICS_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_TRADER_STATISTICS_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Never null: it is created with the object, has no setter, and deserialization adds to
		/// it.
		/// </summary>
		[ProtoMember(2, Name = @"statistic")]
		public List<ProtoJMTraderStatistics> Statistic { get; }
			= new List<ProtoJMTraderStatistics>();

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		private IExtension? __pbn__extensionData;

		uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
		/// <summary>
		/// Logs the list with OnlyIfTestToolsEnabled. Because it is public, it can be called
		/// without casting to ILoggableProtoObject.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger) =>
			protoLogger.ListProperty(Statistic, nameof(Statistic), ListPropertyOptions.OnlyIfTestToolsEnabled);
	}
}
