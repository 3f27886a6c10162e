/*
 * Defines the response to manager token authentication, which holds nothing but the payload type
 * that tags it. protobuf-net handles it and keeps unknown fields in the extension store. The type
 * reads as this message's own type when never set, and IHasPayloadType exposes its number for
 * generic handling.
 */
namespace Core.Protobuf.CId.Messages
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.IO;
	using global::Core.Protobuf.Common;
	using global::ProtoBuf;

	[global::ProtoBuf.ProtoContract]
	public partial class ProtoCHManagerTokenAuthRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_MANAGER_TOKEN_AUTH_RES
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_TOKEN_AUTH_RES)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			// Because of this fallback, a newly created response already reports the correct type
			// without any assignment.
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_TOKEN_AUTH_RES; }
			set { __pbn__PayloadType = value; }
		}

		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
