/*
 * Defines the protobuf-net response that holds a repeated list of algorithm instances next to the
 * optional payload type. The list is created once and exposed without a setter, so deserialization
 * and callers fill the same instance. The logging hook hands the whole list to the builder.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Social
{
	[DebuggerDisplay("AlgoInstance:{AlgoInstance};PayloadType:{PayloadType}")]
	[ProtoContract()]
	public class ProtoSLAlgoInstanceListRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
      private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Readonly and never null: because there is no setter, protobuf-net appends decoded tag-2
		/// items to this list. An empty list writes no tag 2 at all.
		/// </summary>
		private readonly List<ProtoSLAlgoInstance> _AlgoInstance = new List<ProtoSLAlgoInstance>();
		[ProtoMember(2, Name=@"algoInstance")]
		public List<ProtoSLAlgoInstance> AlgoInstance
		{
			get { return _AlgoInstance; }
		}

		private ProtoSocialPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_INSTANCE_LIST_RES)]
		public ProtoSocialPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_INSTANCE_LIST_RES; }
			set { __pbn__PayloadType = value; }
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Only the list is logged; the payload type is not passed to the builder.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.ListProperty(AlgoInstance, nameof(AlgoInstance));
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
