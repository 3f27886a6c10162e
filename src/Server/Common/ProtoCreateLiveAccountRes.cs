/*
 * Carries a successful live-account creation reply as a protobuf-net contract: a payload-type tag
 * that falls back to PROTO_CREATE_LIVE_ACCOUNT_RES when unset, plus a required login number and
 * password hash.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoCreateLiveAccountRes : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CREATE_LIVE_ACCOUNT_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CREATE_LIVE_ACCOUNT_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(2, Name = "login", IsRequired = true)]
		public long Login { get; set; }

		[ProtoMember(3, Name = "passwordHash", IsRequired = true)]
		public string PasswordHash { get; set; }

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		public void Log(IProtoLogBuilder protoLogger)
		{
			// Login and PasswordHash are required and have no set flag, so both use the overload
			// without one; the hash goes through SecureProperty while the login goes through
			// Property.
			protoLogger.Property(Login, nameof(Login));
			protoLogger.SecureProperty(PasswordHash, nameof(PasswordHash));
		}
	}
}
