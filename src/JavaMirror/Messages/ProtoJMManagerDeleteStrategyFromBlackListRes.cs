/*
 * Reply to the delete-from-black-list request, carrying only its payload type and any unknown
 * fields preserved through IExtensible. It does not implement ILoggableProtoObject.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
	public class ProtoJMManagerDeleteStrategyFromBlackListRes : global::ProtoBuf.IExtensible, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_MANAGER_DELETE_STRATEGY_FROM_BLACK_LIST_RES)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_DELETE_STRATEGY_FROM_BLACK_LIST_RES; set => __pbn__PayloadType = value; }
		/// <summary>
		/// Stays false until PayloadType is assigned, so a new reply omits tag 1 yet still reads
		/// JM_MANAGER_DELETE_STRATEGY_FROM_BLACK_LIST_RES.
		/// </summary>
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }
	}
}
