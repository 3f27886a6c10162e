/*
 * Defines a request that asks for one strategy provider's financial details, identified by a
 * required 64-bit id. The payload type code defaults to
 * CH_GET_STRATEGY_PROVIDER_FINANCIAL_DTLS_REQ until it is set. It is written only after it has
 * been assigned. The log output carries the id alone.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
    public class ProtoCHGetStrategyProviderFinancialDtlsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1,
            Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_GET_STRATEGY_PROVIDER_FINANCIAL_DTLS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get
            {
                if (__pbn__PayloadType == null) return ProtoCHPayloadType.CH_GET_STRATEGY_PROVIDER_FINANCIAL_DTLS_REQ; else return __pbn__PayloadType.GetValueOrDefault();
            }

            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so it is serialized even when 0. A freshly built request therefore sends id 0
        /// unless the caller assigns one.
        /// </summary>
        [ProtoMember(2,
            IsRequired = true, 
            Name = @"strategyProviderId")]
        public long StrategyProviderId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The id is logged without a presence flag, because a required field is always
            // present.
            builder.Property(StrategyProviderId, "StrategyProviderId");
        }

        /// <summary>
        /// Negative enum values make this checked cast throw OverflowException.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }
}
