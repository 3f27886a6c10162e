/*
 * Aggregates four required mirroring totals into one protobuf message: an int account count and
 * three long USD amounts. Unlike the sibling messages it has no DebuggerDisplay and does not
 * implement ILoggableProtoObject, so a log builder cannot record it through that interface. Names
 * are fully qualified with global:: rather than relying on the using directives.
 */
using ProtoBuf;
using Core.Protobuf.Common;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable EmptyNamespace
// ReSharper disable RedundantNameQualifier
// ReSharper disable UnusedMember.Global

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerMirroringStats : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Extension storage, created lazily by GetExtensionObject only when createIfMissing is
        /// true, keeps fields with unknown tags so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// AccountsCount is an int while the amounts are long. Widening it changes the CLR type,
        /// and every caller that reads it would need to change too.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name="accountsCount", IsRequired=true)]
        public int AccountsCount { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name="mirroredLiveVolumeInUsd", IsRequired=true)]
        public long MirroredLiveVolumeInUsd { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name="realizedMirroringCommissionInUsd", IsRequired=true)]
        public long RealizedMirroringCommissionInUsd { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name="unrealizedMirroringCommissionInUsd", IsRequired=true)]
        public long UnrealizedMirroringCommissionInUsd { get; set; }
    }
}
