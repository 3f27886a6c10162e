/*
 * Protocol-buffer message pairing a strategy provider id with that provider's time-weighted ROI at
 * one timestamp. All three fields are required longs, so protobuf-net writes each one even at 0.
 * Log routes only the timestamp through TimestampProperty.
 */
using ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Messages representing a time weighted ROI of a provider at a time
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("ProviderTimeWeightedRoi:{ProviderTimeWeightedRoi};StrategyProviderId:{StrategyProviderId};Timestamp:{Timestamp}")]
    public class ProtoJMTWRoiByProvider :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Holds unrecognised wire fields for round-tripping.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        [ProtoMember(2, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        /// <summary>
        /// Carried as a long, not a double as in the period and monthly ROI messages.
        /// </summary>
        [ProtoMember(3, Name = @"providerTimeWeightedRoi", IsRequired = true)]
        public long ProviderTimeWeightedRoi { get; set; }
      void ILoggableProtoObject.Log(IProtoLogBuilder builder){
        builder
          .Property(ProviderTimeWeightedRoi, @"ProviderTimeWeightedRoi")
          .Property(StrategyProviderId, @"StrategyProviderId")
          .TimestampProperty(Timestamp, @"Timestamp");
      }
    }

}
