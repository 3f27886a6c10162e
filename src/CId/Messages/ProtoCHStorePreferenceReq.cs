/*
 * Request to store a required name/value pair, optionally scoped by broker name, and usable by
 * generic preference code through IProtoStorePreferenceRequest. PayloadType and BrokerName keep
 * nullable backing fields, so protobuf-net writes them only after assignment. Otherwise they read
 * back as the store-request constant and "".
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCHStorePreferenceReq : IExtensible, IHasPayloadType, ILoggableProtoObject,
		IProtoStorePreferenceRequest
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;
		private string __pbn__BrokerName;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_STORE_PREFERENCE_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_STORE_PREFERENCE_REQ;
			set => __pbn__PayloadType = value;
		}

		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

		public void ResetPayloadType() => __pbn__PayloadType = null;

		[ProtoMember(2, Name = "name", IsRequired = true)]
		public string Name
		{
			get;
			set;
		}

		[ProtoMember(3, Name = "value", IsRequired = true)]
		public string Value
		{
			get;
			set;
		}

		[ProtoMember(4, Name = "brokerName")]
		[DefaultValue("")]
		public string BrokerName
		{
			// Null in the backing field becomes "", so readers never see null, yet
			// ShouldSerializeBrokerName still reports the field as absent.
			get => __pbn__BrokerName ?? "";
			set => __pbn__BrokerName = value;
		}

		public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;

		public void ResetBrokerName() => __pbn__BrokerName = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		public void Log(IProtoLogBuilder protoLogger)
		{
			// BrokerName is not logged, and Value uses StringProperty with 200 as its third
			// argument.
			protoLogger.Property(Name, "Name")
				.StringProperty(Value, "Value", 200);
		}
	}
}
