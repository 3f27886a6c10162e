/*
 * Defines the reply to a trader feedback submission for protobuf-net; it holds only a payload-type
 * tag that reads as PROTO_SUBMIT_TRADER_FEEDBACK_RES when unset, and IHasPayloadType exposes that
 * tag as an unsigned number by casting the enum.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	#region Proto object definition

	[ProtoContract]
	public class ProtoSubmitTraderFeedbackRes: IExtensible, IHasPayloadType
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_SUBMIT_TRADER_FEEDBACK_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBMIT_TRADER_FEEDBACK_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		ProtoCSPayloadType? __pbn__PayloadType;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		#endregion
	}
}
