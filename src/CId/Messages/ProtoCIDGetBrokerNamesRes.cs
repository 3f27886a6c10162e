/*
 * Defines the response to the broker-names request, with two repeated fields of broker data that
 * protobuf-net fills on deserialization. The payload type falls back to CID_GET_BROKER_NAMES_RES
 * when unset, and both lists are written to the log.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract()]
	[DebuggerDisplay(@"BrokerInfo:{BrokerInfo};BrokerName:{BrokerName};PayloadType:{PayloadType}")]
	public class ProtoCIDGetBrokerNamesRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		/// <summary>
		/// Holds fields the contract does not declare; it is created only when GetExtensionObject
		/// is called with createIfMissing true.
		/// </summary>
		private IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCHPayloadType? __pbn__PayloadType;
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.CID_GET_BROKER_NAMES_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_BROKER_NAMES_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
			=> builder
				.ListProperty(BrokerInfo, nameof(BrokerInfo))
				.ListProperty(BrokerName, nameof(BrokerName));

		uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

		/// <summary>
		/// The list is get-only and created up front, so it is never null, and an empty list puts
		/// nothing on the wire.
		/// </summary>
		[ProtoMember(2, Name = @"brokerName")]
		[Obsolete]
		public List<string> BrokerName { get; } = new List<string>();

		/// <summary>
		/// Repeated field 3; deserialization appends each received entry to this list.
		/// </summary>
		[ProtoMember(3, Name = @"brokerInfo")]
		public List<ProtoCIDBrokerInfo> BrokerInfo { get; } = new List<ProtoCIDBrokerInfo>();
	}
}
