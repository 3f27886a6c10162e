/*
 * Response that returns a repeated list of collateral history entries along with its payload type.
 * The list is exposed for logging through ILoggableProtoObject.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
    [DebuggerDisplay("History:{History};PayloadType:{PayloadType}")]
	public class ProtoJMCollateralHistoryRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_COLLATERAL_HISTORY_RES)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_COLLATERAL_HISTORY_RES; set => __pbn__PayloadType = value; }
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Get-only and created up front, so it is never null. Callers add entries instead of
		/// replacing the list, deserialization fills it in place, and an empty list writes nothing
		/// for tag 2.
		/// </summary>
		[ProtoMember(2, Name = @"history")]
		public List<ProtoJMCollateralHistory> History { get; } = new List<ProtoJMCollateralHistory>();

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }

		/// <summary>
		/// Only the history list is logged; the payload type is not.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.ListProperty(History, nameof(History))
				;
		}
	}
}
