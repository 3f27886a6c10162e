/*
 * Defines the manager authentication request. It carries a token plus the plant id and environment
 * it belongs to, all three as required strings that protobuf-net writes every time. The data
 * fields are numbered 3 to 5; any other field read from the wire is kept in the extension store.
 * The payload type falls back to this message's own type when unset. The public Log method reports
 * the three values with the token hidden.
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
	public partial class ProtoCHManagerTokenAuthReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_MANAGER_TOKEN_AUTH_REQ
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_TOKEN_AUTH_REQ)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_TOKEN_AUTH_REQ; }
			set { __pbn__PayloadType = value; }
		}

		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		///  Token value from cTID service
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"authToken", IsRequired = true)]
		public string AuthToken { get; set; }

		/// <summary>
		///  Plant Id which created Master Account client_id
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"plantId", IsRequired = true)]
		public string PlantId { get; set; }

		/// <summary>
		///  Master account environment
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name = @"environment", IsRequired = true)]
		public string Environment { get; set; }

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Writes the auth token into the log masked, together with the plant id and environment.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
			// Any non-null token, for example "abc", reaches the builder only as "***". A null
			// token stays null, so the log still shows whether a token was present.
			protoLogger
				.Property(AuthToken == null ? null : "***", nameof(AuthToken))
				.Property(Environment, nameof(Environment))
				.Property(PlantId, nameof(PlantId))
				;
        }
    }
}
