/*
 * Defines an event message carrying a broker name and a short broker title under the
 * CID_NEW_BROKER_NAME_EVENT payload type. Both strings are marked required, and both appear in the
 * log output.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract()]
	[DebuggerDisplay(@"BrokerName:{BrokerName};PayloadType:{PayloadType};ShortBrokerTitle:{ShortBrokerTitle}")]
	public class ProtoCIDNewBrokerNameEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// The field is nullable, so an unset type reads as CID_NEW_BROKER_NAME_EVENT yet is
		/// omitted from serialization; ResetPayloadType returns it to that state.
		/// </summary>
		private ProtoCHPayloadType? __pbn__PayloadType;
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.CID_NEW_BROKER_NAME_EVENT)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_NEW_BROKER_NAME_EVENT;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName")]
		public string BrokerName { get; set; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"shortBrokerTitle")]
		public string ShortBrokerTitle { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
			=> builder
				.Property(BrokerName, nameof(BrokerName))
				.Property(ShortBrokerTitle, nameof(ShortBrokerTitle));

		/// <summary>
		/// The checked cast throws OverflowException instead of wrapping if the enum holds a value
		/// outside the uint range.
		/// </summary>
		uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
	}
}
