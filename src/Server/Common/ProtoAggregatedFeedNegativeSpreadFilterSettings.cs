/*
 * Holds an on/off flag and a pip threshold as a protobuf message that protobuf-net serializes
 * through the ProtoContract and ProtoMember attributes and that is written to logs through
 * ILoggableProtoObject.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using ProtoBuf;
    using System.Diagnostics;

    [ProtoContract]
    [DebuggerDisplay("Enabled:{Enabled};ThresholdPips:{ThresholdPips}")]
    public class ProtoAggregatedFeedNegativeSpreadFilterSettings : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds wire fields that have no ProtoMember in this class, so protobuf-net can carry them
        /// through a read and a later write.
        /// </summary>
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        [ProtoMember(1, Name = @"enabled", IsRequired = true)]
        public bool Enabled { get; set; }

        [ProtoMember(2, Name = @"thresholdPips", IsRequired = true)]
        public uint ThresholdPips { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Enabled, nameof(Enabled))
                .Property(ThresholdPips, nameof(ThresholdPips));
        }
    }
}
