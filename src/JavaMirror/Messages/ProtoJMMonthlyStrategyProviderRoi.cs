/*
 * Protocol-buffer message holding one month's ROI for a strategy provider, keyed by the timestamp
 * the month runs from. Both fields are required, so protobuf-net writes them even when they are 0.
 * Log sends the timestamp through TimestampProperty and the ROI through Property.
 */
using ProtoBuf;
using System;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Object represents a monthly ROI of a strategy provider
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("FromTimestamp:{FromTimestamp};MonthStrategyProviderRoi:{MonthStrategyProviderRoi}")]
    public class ProtoJMMonthlyStrategyProviderRoi :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Stores unknown wire fields so they can be re-serialized.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }

        /// <summary>
        /// A double, unlike the long time-weighted ROI values elsewhere in these messages.
        /// </summary>
        [ProtoMember(2, Name = @"monthStrategyProviderRoi", IsRequired = true)]
        public double MonthStrategyProviderRoi { get; set; }
      void ILoggableProtoObject.Log(IProtoLogBuilder builder){
        builder
          .TimestampProperty(FromTimestamp, @"FromTimestamp")
          .Property(MonthStrategyProviderRoi, @"MonthStrategyProviderRoi");
      }
    }

}
