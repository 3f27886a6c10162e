/*
 * Asks for the preference names, optionally scoped by a broker name. Both optional fields keep a
 * nullable backing value, and the ShouldSerialize methods tell protobuf-net to write them only
 * after assignment. While unset, PayloadType reads as the names-request constant and BrokerName as
 * "".
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	[DebuggerDisplay("BrokerName:{BrokerName};PayloadType:{PayloadType}")]
	public class ProtoCHGetPreferenceNamesReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;
		private string __pbn__BrokerName;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_GET_PREFERENCE_NAMES_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_PREFERENCE_NAMES_REQ;
			set => __pbn__PayloadType = value;
		}

		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

		public void ResetPayloadType() => __pbn__PayloadType = null;

		[ProtoMember(2, Name = "brokerName")]
		[DefaultValue("")]
		public string BrokerName
		{
			// Assigning "" still counts as set, so an explicit empty broker name is written, while
			// assigning null restores the unset state.
			get => __pbn__BrokerName ?? "";
			set => __pbn__BrokerName = value;
		}

		public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;

		public void ResetBrokerName() => __pbn__BrokerName = null;

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Passes ShouldSerializeBrokerName as the presence flag, so the logger learns whether
			// the name was assigned and not just its "" fallback.
			builder.Property(BrokerName, ShouldSerializeBrokerName(), "BrokerName");
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
