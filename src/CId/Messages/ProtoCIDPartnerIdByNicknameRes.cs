/*
 * Defines the response to the partner-id-by-nickname request, carrying one optional partner id
 * under the CID_PARTNER_ID_BY_NICKNAME_RES payload type. Both fields use nullable backing, so
 * unset values read as defaults but are left out of serialization.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract()]
	[DebuggerDisplay(@"PartnerId:{PartnerId};PayloadType:{PayloadType}")]
	public class ProtoCIDPartnerIdByNicknameRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCHPayloadType? __pbn__PayloadType;
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.CID_PARTNER_ID_BY_NICKNAME_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_PARTNER_ID_BY_NICKNAME_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Null means unset: PartnerId then reads as an empty string and ShouldSerializePartnerId
		/// returns false. An explicit empty string makes ShouldSerializePartnerId return true.
		/// </summary>
		private string __pbn__PartnerId;
		[ProtoMember(2, Name = @"partnerId")]
		[DefaultValue("")]
		public string PartnerId
		{
			get => __pbn__PartnerId ?? "";
			set => __pbn__PartnerId = value;
		}
		public bool ShouldSerializePartnerId() => __pbn__PartnerId != null;
		public void ResetPartnerId() => __pbn__PartnerId = null;

		/// <summary>
		/// Passing ShouldSerializePartnerId lets the builder tell an unset id from one set to an
		/// empty string.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
			=> builder
				.Property(PartnerId, ShouldSerializePartnerId(), nameof(PartnerId));

		uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
	}
}
