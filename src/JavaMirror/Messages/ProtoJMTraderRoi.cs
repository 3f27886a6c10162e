/*
 * Protocol-buffer message describing a trader's ROI over a period between FromTimestamp and
 * ToTimestamp. It gives the ROI at the end of the period plus the minimum and maximum reached
 * within it. All five fields are required and written even when 0. Nothing here checks the
 * ordering of the timestamps or of the three ROI values.
 */
using ProtoBuf;
using System;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Object represents a trader ROI during a period of time, with end, min and max ROI
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("EndOfPeriodRoi:{EndOfPeriodRoi};FromTimestamp:{FromTimestamp};MaxPeriodRoi:{MaxPeriodRoi};MinPeriodRoi:{MinPeriodRoi};ToTimestamp:{ToTimestamp}")]
    public class ProtoJMTraderRoi :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Keeps unknown wire fields for round-tripping.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }

        [ProtoMember(2, Name = @"toTimestamp", IsRequired = true)]
        public long ToTimestamp { get; set; }

        /// <summary>
        /// The ROI values are doubles, while the time-weighted ROI elsewhere is a long.
        /// </summary>
        [ProtoMember(3, Name = @"endOfPeriodRoi", IsRequired = true)]
        public double EndOfPeriodRoi { get; set; }

        [ProtoMember(4, Name = @"maxPeriodRoi", IsRequired = true)]
        public double MaxPeriodRoi { get; set; }

        [ProtoMember(5, Name = @"minPeriodRoi", IsRequired = true)]
        public double MinPeriodRoi { get; set; }
      /// <summary>
      /// Explicit interface implementation that logs timestamps through TimestampProperty and ROI
      /// values through Property, in alphabetical order of name.
      /// </summary>
      void ILoggableProtoObject.Log(IProtoLogBuilder builder){
        builder
          .Property(EndOfPeriodRoi, @"EndOfPeriodRoi")
          .TimestampProperty(FromTimestamp, @"FromTimestamp")
          .Property(MaxPeriodRoi, @"MaxPeriodRoi")
          .Property(MinPeriodRoi, @"MinPeriodRoi")
          .TimestampProperty(ToTimestamp, @"ToTimestamp");
      }
    }

}
