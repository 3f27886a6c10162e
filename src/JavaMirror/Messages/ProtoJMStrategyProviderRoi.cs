/*
 * Protocol-buffer message describing a strategy provider's ROI over a period bounded by
 * FromTimestamp and ToTimestamp. It carries the ROI at the end of the period and the lowest and
 * highest ROI within it. Every field is required, so protobuf-net writes each one even when it is
 * 0. The setters apply no checks, such as From coming before To or Min not exceeding Max.
 */
using ProtoBuf;
using System;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Object represents a strategy provider ROI during a period of time, with end, min and max ROI
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("EndOfPeriodStrategyRoi:{EndOfPeriodStrategyRoi};FromTimestamp:{FromTimestamp};MaxPeriodStrategyRoi:{MaxPeriodStrategyRoi};MinPeriodStrategyRoi:{MinPeriodStrategyRoi};ToTimestamp:{ToTimestamp}")]
    public class ProtoJMStrategyProviderRoi :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Keeps unknown wire fields so re-serialization preserves them.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }

        [ProtoMember(2, Name = @"toTimestamp", IsRequired = true)]
        public long ToTimestamp { get; set; }

        /// <summary>
        /// The three ROI values are doubles, unlike the long time-weighted ROI carried by the TWRoi
        /// messages.
        /// </summary>
        [ProtoMember(3, Name = @"endOfPeriodStrategyRoi", IsRequired = true)]
        public double EndOfPeriodStrategyRoi { get; set; }

        [ProtoMember(4, Name = @"maxPeriodStrategyRoi", IsRequired = true)]
        public double MaxPeriodStrategyRoi { get; set; }

        [ProtoMember(5, Name = @"minPeriodStrategyRoi", IsRequired = true)]
        public double MinPeriodStrategyRoi { get; set; }
      /// <summary>
      /// Both timestamps go through TimestampProperty and the three ROI values through Property, in
      /// alphabetical order of name.
      /// </summary>
      void ILoggableProtoObject.Log(IProtoLogBuilder builder){
        builder
          .Property(EndOfPeriodStrategyRoi, @"EndOfPeriodStrategyRoi")
          .TimestampProperty(FromTimestamp, @"FromTimestamp")
          .Property(MaxPeriodStrategyRoi, @"MaxPeriodStrategyRoi")
          .Property(MinPeriodStrategyRoi, @"MinPeriodStrategyRoi")
          .TimestampProperty(ToTimestamp, @"ToTimestamp");
      }
    }

}
