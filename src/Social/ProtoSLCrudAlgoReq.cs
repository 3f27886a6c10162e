/*
 * Defines the protobuf-net request that applies a CRUD operation to an algorithm. It holds a
 * required operation and updatable info object, an optional file as raw bytes, and optional
 * metadata and default-parameter strings. Optional fields keep presence in their backing fields,
 * apart from their values, and the logging hook reports each optional field with its presence
 * flag.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Social
{
	[DebuggerDisplay("AlgoFile:{AlgoFile};AlgoInfo:{AlgoInfo};DefaultParameters:{DefaultParameters};Metadata:{Metadata};Operation:{Operation};PayloadType:{PayloadType}")]
	[ProtoContract()]
	public class ProtoSLCrudAlgoReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
      private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoSocialPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_CRUD_ALGO_REQ)]
		public ProtoSocialPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_CRUD_ALGO_REQ; }
			set { __pbn__PayloadType = value; }
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Required tag 3 with no initializer, so it is null on a new request until the caller
		/// assigns it.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"algoInfo")]
		public ProtoSLUpdatableAlgoInfo AlgoInfo { get; set; }

		[ProtoMember(4, IsRequired = false, Name=@"algoFile")]
		public byte[] AlgoFile
		{
			// Unlike the string fields, an unset AlgoFile reads as null rather than an empty
			// array.
			get { return __pbn__AlgoFile; }
			set { __pbn__AlgoFile = value; }
		}
		public bool ShouldSerializeAlgoFile() => __pbn__AlgoFile != null;
		public void ResetAlgoFile() => __pbn__AlgoFile = null;
		private byte[] __pbn__AlgoFile;

		[ProtoMember(6, IsRequired = false, Name=@"metadata")]
		[DefaultValue("")]
		public string Metadata
		{
			// Reads as empty when unset. An explicit empty string still counts as present and is
			// written as tag 6, and DefaultParameters at tag 7 follows the same rule.
			get { return __pbn__Metadata ?? ""; }
			set { __pbn__Metadata = value; }
		}
		public bool ShouldSerializeMetadata() => __pbn__Metadata != null;
		public void ResetMetadata() => __pbn__Metadata = null;
		private string __pbn__Metadata;

		[ProtoMember(7, IsRequired = false, Name=@"defaultParameters")]
		[DefaultValue("")]
		public string DefaultParameters
		{
			get { return __pbn__DefaultParameters ?? ""; }
			set { __pbn__DefaultParameters = value; }
		}
		public bool ShouldSerializeDefaultParameters() => __pbn__DefaultParameters != null;
		public void ResetDefaultParameters() => __pbn__DefaultParameters = null;
		private string __pbn__DefaultParameters;

		/// <summary>
		/// Required tag 2, initialized to CREATE, so a request built without touching it is sent as
		/// CREATE.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"operation")]
		public ProtoSLCrudOperation Operation { get; set; } = ProtoSLCrudOperation.CREATE;

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(AlgoFile, ShouldSerializeAlgoFile(), nameof(AlgoFile))
				.Property(AlgoInfo, nameof(AlgoInfo))
				.Property(DefaultParameters, ShouldSerializeDefaultParameters(), nameof(DefaultParameters))
				.Property(Metadata, ShouldSerializeMetadata(), nameof(Metadata))
				.Property(Operation, nameof(Operation));
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
