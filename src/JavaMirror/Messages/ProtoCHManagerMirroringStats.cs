/*
 * Carries aggregate mirroring statistics as four required protobuf-net fields: an int account
 * count and three long amounts named in USD. Unlike its sibling messages it has no debugger
 * display. Its Log method is public rather than an explicit interface member, so callers can
 * invoke it on the concrete type without casting to ILoggableProtoObject.
 */
using Core.Protobuf.Common;

using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
    [ProtoContract()]
    public class ProtoCHManagerMirroringStats : ProtoBuf.IExtensible, ILoggableProtoObject {
        private ProtoBuf.IExtension __pbn__extensionData;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Because each field is required, it is written even when zero, so a stats message with no
        /// accounts still carries all four fields.
        /// </summary>
        [ProtoMember(1, Name = @"accountsCount", IsRequired = true)]
        public int AccountsCount { get; set; }

        [ProtoMember(2, Name = @"mirroredLiveVolumeInUsd", IsRequired = true)]
        public long MirroredLiveVolumeInUsd { get; set; }

        [ProtoMember(3, Name = @"realizedMirroringCommissionInUsd", IsRequired = true)]
        public long RealizedMirroringCommissionInUsd { get; set; }

        [ProtoMember(4, Name = @"unrealizedMirroringCommissionInUsd", IsRequired = true)]
        public long UnrealizedMirroringCommissionInUsd { get; set; }

        public void Log(IProtoLogBuilder protoLogger) {
            protoLogger.Property(AccountsCount, nameof(AccountsCount))
                .Property(MirroredLiveVolumeInUsd, nameof(MirroredLiveVolumeInUsd))
                .Property(RealizedMirroringCommissionInUsd, nameof(RealizedMirroringCommissionInUsd))
                .Property(UnrealizedMirroringCommissionInUsd, nameof(UnrealizedMirroringCommissionInUsd));
        }
    }
}
