/*
 * Manager request naming a broker and a strategy provider to add to a black list. The broker name
 * is required. The provider id and provider name are both optional, each with a nullable backing
 * field, a ShouldSerialize check and a Reset method. A value is therefore written only after it
 * has been assigned, even if that value equals its default. The payload type follows the same
 * pattern.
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
	public class ProtoJMManagerAddStrategyToBlackListReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_MANAGER_ADD_STRATEGY_TO_BLACK_LIST_REQ)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_ADD_STRATEGY_TO_BLACK_LIST_REQ; set => __pbn__PayloadType = value; }
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(2, IsRequired = true, Name = @"brokerName")]
		public string BrokerName { get; set; }

		/// <summary>
		/// When unset it reads as 0 and ShouldSerializeStrategyProviderId returns false. After
		/// StrategyProviderId = 0 it returns true, so an explicit 0 is written and can be told
		/// apart from no id.
		/// </summary>
		[ProtoMember(3, Name = @"strategyProviderId")]
		public long StrategyProviderId { get => __pbn__StrategyProviderId ?? default; set => __pbn__StrategyProviderId = value; }
		public bool ShouldSerializeStrategyProviderId() => __pbn__StrategyProviderId != null;
		public void ResetStrategyProviderId() => __pbn__StrategyProviderId = null;
		private long? __pbn__StrategyProviderId;

		/// <summary>
		/// When unset it reads as an empty string. Assigning null clears the backing field and acts
		/// like ResetStrategyProviderName, while assigning "" marks it as set and writes an empty
		/// string.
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
		/// Both optional fields are passed with their presence flags, so the builder receives
		/// whether each was set and not only the default it reads as.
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
