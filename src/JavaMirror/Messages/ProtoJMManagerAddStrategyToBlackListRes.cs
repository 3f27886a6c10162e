/*
 * Reply to the add-to-black-list request, holding only its payload type and any unknown fields
 * kept through IExtensible. It is not loggable through ILoggableProtoObject.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
	public class ProtoJMManagerAddStrategyToBlackListRes : global::ProtoBuf.IExtensible, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_MANAGER_ADD_STRATEGY_TO_BLACK_LIST_RES)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_ADD_STRATEGY_TO_BLACK_LIST_RES; set => __pbn__PayloadType = value; }
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Returns the enum value cast to uint, so the result follows whatever PayloadType
		/// currently holds, including its default.
		/// </summary>
		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }
	}
}
