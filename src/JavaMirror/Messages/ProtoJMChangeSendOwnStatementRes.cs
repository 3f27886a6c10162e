/*
 * Reply paired with the change-send-own-statement request. It carries nothing but its payload type
 * and any unknown fields kept through IExtensible, and it does not implement ILoggableProtoObject.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
	public class ProtoJMChangeSendOwnStatementRes : global::ProtoBuf.IExtensible, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_CHANGE_SEND_OWN_STATEMENT_RES)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_CHANGE_SEND_OWN_STATEMENT_RES; set => __pbn__PayloadType = value; }
		/// <summary>
		/// Returns false until PayloadType is assigned, so a fresh reply writes no field 1 yet
		/// still reads back JM_CHANGE_SEND_OWN_STATEMENT_RES.
		/// </summary>
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }
	}
}
