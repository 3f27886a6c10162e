/*
 * Protocol-buffer message holding one month's ROI for a trader, keyed by the timestamp the month
 * runs from. Both fields are required and written even at 0. The timestamp is logged through
 * TimestampProperty and the ROI through Property.
 */
using ProtoBuf;
using System;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Object represents a monthly ROI of a trader
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("FromTimestamp:{FromTimestamp};MonthTraderRoi:{MonthTraderRoi}")]
    public class ProtoJMMonthlyTraderRoi :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Stores unknown wire fields for later re-serialization.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }

        [ProtoMember(2, Name = @"monthTraderRoi", IsRequired = true)]
        public double MonthTraderRoi { get; set; }
      /// <summary>
      /// Explicit interface implementation, reachable only through ILoggableProtoObject.
      /// </summary>
      void ILoggableProtoObject.Log(IProtoLogBuilder builder){
        builder
          .TimestampProperty(FromTimestamp, @"FromTimestamp")
          .Property(MonthTraderRoi, @"MonthTraderRoi");
      }
    }

}
