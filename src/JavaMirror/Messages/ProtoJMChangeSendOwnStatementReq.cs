/*
 * Builds a protobuf-net request that carries a strategy follower id and a flag for sending that
 * follower its own statement. The message is identified by its payload type. That type sits in a
 * nullable field, so it is only written once it has been set. The other two fields are required
 * and always written. Log reports those two fields.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
	public class ProtoJMChangeSendOwnStatementReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_CHANGE_SEND_OWN_STATEMENT_REQ)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_CHANGE_SEND_OWN_STATEMENT_REQ; set => __pbn__PayloadType = value; }
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// IsRequired makes protobuf-net write this tag even when the value is 0, and likewise
		/// false for SendOwnStatement below.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"strategyFollowerId")]
		public long StrategyFollowerId { get; set; }

		[ProtoMember(3, IsRequired = true, Name = @"sendOwnStatement")]
		public bool SendOwnStatement { get; set; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }

		/// <summary>
		/// Public rather than an explicit interface member, so it can be called on the class
		/// itself; PayloadType is not passed to the builder.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(StrategyFollowerId, nameof(StrategyFollowerId))
				.Property(SendOwnStatement, nameof(SendOwnStatement))
				;
		}
	}
}
