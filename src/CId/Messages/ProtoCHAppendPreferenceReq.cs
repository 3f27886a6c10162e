/*
 * Carries a required name and value to append to a preference, serialized by protobuf-net. Field 1
 * is written only after PayloadType is assigned. Until then it reads back as the append-request
 * constant, and the IHasPayloadType view casts that value to uint.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCHAppendPreferenceReq : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_APPEND_PREFERENCE_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_APPEND_PREFERENCE_REQ;
			set => __pbn__PayloadType = value;
		}

		/// <summary>
		/// protobuf-net calls this by naming convention, and returning false leaves field 1 out of
		/// the message.
		/// </summary>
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
			// Value goes through StringProperty with 100 as its third argument, half the 200 that
			// the get-response and store-request logs pass.
			protoLogger.Property(Name, "Name")
				.StringProperty(Value, "Value", 100);
		}
	}
}
