/*
 * Defines a pair made of a required time-frame enum and a required long Roi value, with a public
 * Log method that writes both.
 */
using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    public class ProtoJMPeriodTWRoi : IExtensible, Common.ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"timeFrameRoi", IsRequired = true)]
        public ProtoTimeFrameRoi TimeFrameRoi { get; set; }

        [ProtoMember(2, Name = @"roi", IsRequired = true)]
        public long Roi { get; set; }

        public void Log(Common.IProtoLogBuilder protoLogger)
        {
            // Neither field is optional, so no presence flags are passed to the builder.
            protoLogger.Property(Roi, "Roi").Property(TimeFrameRoi, "TimeFrameRoi");
        }
    }
}
