/*
 * Defines the protobuf-net search response, which carries a repeated list of algorithm info
 * entries plus the optional payload type. Unknown fields are kept in the extension store, and only
 * the list is passed to the logging hook.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Social
{
	[DebuggerDisplay("AlgoInfo:{AlgoInfo};PayloadType:{PayloadType}")]
	[ProtoContract()]
	public class ProtoSLAlgoSearchRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
      private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Never null and without a setter: decoded tag-2 entries are appended to this list, and
		/// callers add results to it instead of replacing it. An empty list writes nothing.
		/// </summary>
		private readonly List<ProtoSLAlgoInfo> _AlgoInfo = new List<ProtoSLAlgoInfo>();
		[ProtoMember(2, Name=@"algoInfo")]
		public List<ProtoSLAlgoInfo> AlgoInfo
		{
			get { return _AlgoInfo; }
		}

		private ProtoSocialPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_SEARCH_RES)]
		public ProtoSocialPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_SEARCH_RES; }
			set { __pbn__PayloadType = value; }
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.ListProperty(AlgoInfo, nameof(AlgoInfo));
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
