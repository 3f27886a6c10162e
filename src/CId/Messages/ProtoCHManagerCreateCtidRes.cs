/*
 * Defines the response to the profile creation request. It returns the resulting profile object
 * along with the payload type. The profile is a required embedded message, so protobuf-net always
 * writes it. The payload type reads as this message's own type when unset.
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
	public partial class ProtoCHManagerCreateCtidRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_MANAGER_CREATE_CTID_RES
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_CREATE_CTID_RES)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_CREATE_CTID_RES; }
			set { __pbn__PayloadType = value; }
		}

		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		///  Result profile
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"profile", IsRequired = true)]
		public ProtoCHCtidProfile Profile { get; set; }

        /// <summary>
        /// Exposes the payload type number through the interface for generic routing.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// A public method, so it can be called on the class directly as well as through
        /// ILoggableProtoObject. It logs only the profile object and leaves out the payload type.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
			protoLogger
				.Property(Profile, nameof(Profile))
				;
        }
    }
}
