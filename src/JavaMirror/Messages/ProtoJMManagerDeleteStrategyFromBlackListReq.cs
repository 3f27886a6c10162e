/*
 * Manager request naming a broker and a strategy provider to remove from a black list. BrokerName
 * is a required field. StrategyProviderId and StrategyProviderName are optional, and each is
 * written only when its backing field is non-null. The explicit Log implementation sends all three
 * fields to the builder, the optional two with presence flags.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
    [DebuggerDisplay("BrokerName:{BrokerName};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName}")]
	public class ProtoJMManagerDeleteStrategyFromBlackListReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_MANAGER_DELETE_STRATEGY_FROM_BLACK_LIST_REQ)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_DELETE_STRATEGY_FROM_BLACK_LIST_REQ; set => __pbn__PayloadType = value; }
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(2, IsRequired = true, Name = @"brokerName")]
		public string BrokerName { get; set; }

		/// <summary>
		/// When unset it reads as 0 and ShouldSerializeStrategyProviderId is false, so nothing goes
		/// on the wire. Setting any value, 0 included, makes the method return true and writes the
		/// value.
		/// </summary>
		[ProtoMember(3, Name = @"strategyProviderId")]
		public long StrategyProviderId { get => __pbn__StrategyProviderId ?? default; set => __pbn__StrategyProviderId = value; }
		public bool ShouldSerializeStrategyProviderId() => __pbn__StrategyProviderId != null;
		public void ResetStrategyProviderId() => __pbn__StrategyProviderId = null;
		private long? __pbn__StrategyProviderId;

		/// <summary>
		/// Reads as "" when unset. Setting null clears it the same way ResetStrategyProviderName
		/// does, while setting "" writes an empty string.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(4, Name = @"strategyProviderName")]
		public string StrategyProviderName { get => __pbn__StrategyProviderName ?? ""; set => __pbn__StrategyProviderName = value; }
		public bool ShouldSerializeStrategyProviderName() => __pbn__StrategyProviderName != null;
		public void ResetStrategyProviderName() => __pbn__StrategyProviderName = null;
		private string __pbn__StrategyProviderName;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }

		/// <summary>
		/// The presence flags come from the same ShouldSerialize methods protobuf-net uses, so the
		/// log matches what would be written.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(BrokerName, nameof(BrokerName))
				.Property(StrategyProviderId, ShouldSerializeStrategyProviderId(), nameof(StrategyProviderId))
				.Property(StrategyProviderName, ShouldSerializeStrategyProviderName(), nameof(StrategyProviderName))
				;
		}
	}
}
