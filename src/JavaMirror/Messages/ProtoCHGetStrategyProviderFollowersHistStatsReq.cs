/*
 * Defines a request for a strategy provider's follower history statistics, keyed by a required
 * 64-bit provider id. The payload type code reads as
 * CH_GET_STRATEGY_PROVIDER_FOLLOWERS_HIST_STATS_REQ while unset. It is serialized only after an
 * explicit assignment.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
    public class ProtoCHGetStrategyProviderFollowersHistStatsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1,
            Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_GET_STRATEGY_PROVIDER_FOLLOWERS_HIST_STATS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get
            {
                if (__pbn__PayloadType == null) return ProtoCHPayloadType.CH_GET_STRATEGY_PROVIDER_FOLLOWERS_HIST_STATS_REQ; else return __pbn__PayloadType.GetValueOrDefault();
            }

            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired forces the id onto the wire even when 0. An unassigned request therefore asks
        /// for provider 0.
        /// </summary>
        [ProtoMember(2,
            IsRequired = true, 
            Name = @"strategyProviderId")]
        public long StrategyProviderId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Only the provider id goes into the log output.
            builder.Property(StrategyProviderId, "StrategyProviderId");
        }

        /// <summary>
        /// A negative enum value makes the checked cast throw OverflowException.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }
}
