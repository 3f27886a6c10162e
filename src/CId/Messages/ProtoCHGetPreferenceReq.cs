/*
 * Request for one preference value by its required name, optionally scoped by broker name. It also
 * implements IProtoGetPreferencesRequest<string>, whose PreferencesKey reads and writes the same
 * Name, so generic preference code and protobuf-net share one value. Optional fields are written
 * only once assigned and otherwise read back as the get-request constant or "".
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCHGetPreferenceReq : IExtensible, IHasPayloadType, ILoggableProtoObject,
		IProtoGetPreferencesRequest<string>
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;
		private string __pbn__BrokerName;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_GET_PREFERENCE_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_PREFERENCE_REQ;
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

		[ProtoMember(3, Name = "brokerName")]
		[DefaultValue("")]
		public string BrokerName
		{
			get => __pbn__BrokerName ?? "";
			set => __pbn__BrokerName = value;
		}

		public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;

		public void ResetBrokerName() => __pbn__BrokerName = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		public void Log(IProtoLogBuilder protoLogger)
		{
			// Only Name is logged, and BrokerName is left out even when it is set.
			protoLogger.Property(Name, "Name");
		}

		/// <summary>
		/// Has no backing field or ProtoMember of its own, so it adds nothing to the wire format
		/// and only forwards to Name.
		/// </summary>
		public string PreferencesKey
		{
			get => Name;
			set => Name = value;
		}
	}
}
