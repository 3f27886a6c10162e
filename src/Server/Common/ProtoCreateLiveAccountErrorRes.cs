/*
 * Carries an error reply to a live-account creation request as a protobuf-net contract, holding a
 * payload-type tag and an error code string. Callers can see it as ICreateAccountErrorResponse, it
 * reports its numeric payload type through IHasPayloadType, and its log output holds only the
 * error code.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	#region Proto object definition

	[ProtoContract]
	public class ProtoCreateLiveAccountErrorRes: IExtensible, IHasPayloadType, ILoggableProtoObject, ICreateAccountErrorResponse
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CREATE_LIVE_ACCOUNT_ERROR_RES)]
		public ProtoCSPayloadType PayloadType
		{
			// When the tag was never set or was reset, the getter falls back to
			// PROTO_CREATE_LIVE_ACCOUNT_ERROR_RES, so reading it never yields an unset value even
			// though ShouldSerializePayloadType still returns false.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CREATE_LIVE_ACCOUNT_ERROR_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(2, Name = "errorCode"), DefaultValue("")]
		public string ErrorCode
		{
			get => __pbn__ErrorCode ?? "";
			set => __pbn__ErrorCode = value;
		}
		public bool ShouldSerializeErrorCode() => __pbn__ErrorCode != null;
		public void ResetErrorCode() => __pbn__ErrorCode = null;
		string __pbn__ErrorCode;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		#endregion

		#region Logging

		public void Log(IProtoLogBuilder protoLogger)
			=> protoLogger.Property(ErrorCode, ShouldSerializeErrorCode(), nameof(ErrorCode));

		#endregion
	}
}
