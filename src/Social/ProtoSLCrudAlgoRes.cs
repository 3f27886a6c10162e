/*
 * Defines the protobuf-net response to an algorithm CRUD request. It carries one required
 * algorithm id at tag 2 and the optional payload type, and it logs only the id.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Social
{
	[DebuggerDisplay("AlgorithmId:{AlgorithmId};PayloadType:{PayloadType}")]
	[ProtoContract()]
	public class ProtoSLCrudAlgoRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
      private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoSocialPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_CRUD_ALGO_RES)]
		public ProtoSocialPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_CRUD_ALGO_RES; }
			set { __pbn__PayloadType = value; }
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Required, so it is written even when it is 0; a new instance reads 0 until assigned.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"algorithmId")]
		public long AlgorithmId { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(AlgorithmId, nameof(AlgorithmId));
		}

		/// <summary>
		/// Casts the resolved enum, which falls back to PROTO_SL_CRUD_ALGO_RES when the field is
		/// unset.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
