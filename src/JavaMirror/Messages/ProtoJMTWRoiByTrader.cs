/*
 * Protocol-buffer message giving a trader's time-weighted ROI at one timestamp. The trader is
 * embedded as a nested ProtoJMTrader message rather than referenced by an id. All three fields are
 * required.
 */
using ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Messages representing a time weighted ROI of a trader at a time
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("Timestamp:{Timestamp};Trader:{Trader};TraderTimeWeightedRoi:{TraderTimeWeightedRoi}")]
    public class ProtoJMTWRoiByTrader :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Keeps unknown wire fields so they survive re-serialization.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Serialized as an embedded message, using ProtoJMTrader's own contract for its contents.
        /// </summary>
        [ProtoMember(1, Name = @"trader", IsRequired = true)]
        public ProtoJMTrader Trader { get; set; }

        [ProtoMember(2, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        [ProtoMember(3, Name = @"traderTimeWeightedRoi", IsRequired = true)]
        public long TraderTimeWeightedRoi { get; set; }
      /// <summary>
      /// The nested trader is passed to Property as a whole object, and ProtoJMTrader itself
      /// implements ILoggableProtoObject.
      /// </summary>
      void ILoggableProtoObject.Log(IProtoLogBuilder builder){
        builder
          .TimestampProperty(Timestamp, @"Timestamp")
          .Property(Trader, @"Trader")
          .Property(TraderTimeWeightedRoi, @"TraderTimeWeightedRoi");
      }
    }

}
