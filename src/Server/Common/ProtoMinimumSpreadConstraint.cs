/*
 * Protobuf-net contract holding an on/off flag, a digit count and a quote-type bias. Unknown
 * fields are kept in the extension store so they survive a round trip. Log writes the three values
 * to the given builder.
 */
using Core.Protobuf.Common;
using global::ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoMinimumSpreadConstraint : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, IsRequired = true, Name = @"enabled")]
        public bool Enabled { get; set; }

        [ProtoMember(2, IsRequired = true, Name = @"thresholdDigits")]
        public uint ThresholdDigits { get; set; }

        [ProtoMember(3, IsRequired = true, Name = @"bias")]
        public ProtoQuoteType Bias { get; set; } = ProtoQuoteType.BID;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(Enabled, nameof(Enabled))
                .Property(ThresholdDigits, nameof(ThresholdDigits))
                .Property(Bias, nameof(Bias));
        }
    }
}
