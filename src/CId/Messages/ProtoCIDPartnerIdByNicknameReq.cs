/*
 * Defines the request that asks for a partner id by nickname within a named broker, under the
 * CID_PARTNER_ID_BY_NICKNAME_REQ payload type. protobuf-net serializes its three fields, and the
 * log records both strings.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract()]
	[DebuggerDisplay(@"BrokerName:{BrokerName};NickName:{NickName};PayloadType:{PayloadType}")]
	public class ProtoCIDPartnerIdByNicknameReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Left null until assigned, so the getter supplies CID_PARTNER_ID_BY_NICKNAME_REQ and
		/// field 1 is skipped when serializing.
		/// </summary>
		private ProtoCHPayloadType? __pbn__PayloadType;
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.CID_PARTNER_ID_BY_NICKNAME_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_PARTNER_ID_BY_NICKNAME_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Required field, so protobuf-net writes it on serialization even when it holds an empty
		/// string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"nickName")]
		public string NickName { get; set; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"brokerName")]
		public string BrokerName { get; set; }

		/// <summary>
		/// NickName goes through SecureProperty while BrokerName uses the plain Property call, so
		/// the builder handles the two values through different methods.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
			=> builder
				.Property(BrokerName, nameof(BrokerName))
				.SecureProperty(NickName, nameof(NickName));

		uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
	}
}
