/*
 * Holds an on/off flag, a pip threshold and a count as a protobuf message. protobuf-net serializes
 * it through the attributes, and it is logged through ILoggableProtoObject.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using ProtoBuf;
    using System.Diagnostics;

    [ProtoContract]
    [DebuggerDisplay("Enabled:{Enabled};NumberOfLps:{NumberOfLps};ThresholdPips:{ThresholdPips}")]
    public class ProtoAggregatedFeedOffMarketFilterSettings : IExtensible, ILoggableProtoObject
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        /// <summary>
        /// All three members are required, so protobuf-net writes them even when they hold false or
        /// 0.
        /// </summary>
        [ProtoMember(1, Name = @"enabled", IsRequired = true)]
        public bool Enabled { get; set; }

        [ProtoMember(2, Name = @"thresholdPips", IsRequired = true)]
        public uint ThresholdPips { get; set; }

        [ProtoMember(3, Name = @"numberOfLps", IsRequired = true)]
        public uint NumberOfLps { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Members are logged in name order, not tag order, so NumberOfLps (tag 3) is logged
            // before ThresholdPips (tag 2).
            builder
                .Property(Enabled, nameof(Enabled))
                .Property(NumberOfLps, nameof(NumberOfLps))
                .Property(ThresholdPips, nameof(ThresholdPips));
        }
    }
}
