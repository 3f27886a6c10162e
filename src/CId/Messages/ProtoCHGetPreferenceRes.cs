/*
 * Reply to a get request, carrying the required preference name and its value. It implements
 * IProtoGetPreferencesResponse<string> so generic preference code can consume it. The payload type
 * falls back to the get-response constant when unassigned.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCHGetPreferenceRes : IExtensible, IHasPayloadType, ILoggableProtoObject,
		IProtoGetPreferencesResponse<string>
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_GET_PREFERENCE_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_PREFERENCE_RES;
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

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		public void Log(IProtoLogBuilder protoLogger)
		{
			// Value is passed with 200 as the third StringProperty argument, twice the figure the
			// append request uses.
			protoLogger.Property(Name, "Name")
				.StringProperty(Value, "Value", 200);
		}
	}
}
