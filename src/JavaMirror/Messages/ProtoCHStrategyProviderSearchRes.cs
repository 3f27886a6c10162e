/*
 * Defines the strategy provider search response: the payload type code and a repeated list of
 * matching providers. The list is created empty and exposed get-only. Both callers and
 * protobuf-net append to that single instance. An empty result produces no field-2 entries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyProvider:{StrategyProvider}")]
    public class ProtoCHStrategyProviderSearchRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1,
            Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_STRATEGY_PROVIDER_SEARCH_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get
            {
                if (__pbn__PayloadType == null) return ProtoCHPayloadType.CH_STRATEGY_PROVIDER_SEARCH_RES; else return __pbn__PayloadType.GetValueOrDefault();
            }

            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Never null. Results are added to this list, and the property cannot be replaced. With no
        /// matches it stays empty, and nothing beyond the payload type is written.
        /// </summary>
        [ProtoMember(2,
            Name = @"strategyProvider")]
        public List<ProtoCHStrategyProvider> StrategyProvider { get; } = new List<ProtoCHStrategyProvider>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The whole result list goes to the builder with ListPropertyOptions.None.
            builder.ListProperty(StrategyProvider, "StrategyProvider", ListPropertyOptions.None);
        }

        /// <summary>
        /// Throws OverflowException if PayloadType is negative.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }
}
