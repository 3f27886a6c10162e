/*
 * Defines a protobuf-net event message that carries a required algorithm id and CRUD operation,
 * plus a payload type that falls back to this message's own kind. Fields the class has no member
 * for are kept in the extension store, and the logging hook writes both required values.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Social
{
	[DebuggerDisplay("AlgorithmId:{AlgorithmId};Operation:{Operation};PayloadType:{PayloadType}")]
	[ProtoContract()]
	public class ProtoSLAlgoHasChangesEvent : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
      private IExtension __pbn__extensionData;
    /// <summary>
    /// protobuf-net calls this to read or store fields with no matching member; with
    /// createIfMissing false, no store is allocated when none exists yet.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoSocialPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_HAS_CHANGES_EVENT)]
		public ProtoSocialPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_HAS_CHANGES_EVENT; }
			set { __pbn__PayloadType = value; }
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// The tag number, not the order of declaration, identifies each field: AlgorithmId is tag
		/// 3 and Operation is tag 2. Both are required, so they are written even when they hold 0
		/// or CREATE.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"algorithmId")]
		public long AlgorithmId { get; set; }

		[ProtoMember(2, IsRequired = true, Name=@"operation")]
		public ProtoSLCrudOperation Operation { get; set; } = ProtoSLCrudOperation.CREATE;

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(AlgorithmId, nameof(AlgorithmId))
				.Property(Operation, nameof(Operation));
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
