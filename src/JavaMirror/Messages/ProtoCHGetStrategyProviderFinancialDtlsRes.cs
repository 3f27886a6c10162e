/*
 * Defines the financial-details response: three required USD volume totals and an optional deals
 * count, plus the payload type code. The required volumes are plain properties and are always
 * serialized, even at 0. The deals count, like the payload type, keeps a nullable backing field so
 * that absence can be told apart from zero. The Log method passes that presence information to the
 * builder.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("MirroredDealsCount:{MirroredDealsCount};MirroredDemoVolumeInUsd:{MirroredDemoVolumeInUsd};MirroredLiveVolumeInUsd:{MirroredLiveVolumeInUsd};MirroredVolumeInUsd:{MirroredVolumeInUsd};PayloadType:{PayloadType}")]
    public class ProtoCHGetStrategyProviderFinancialDtlsRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1,
            Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_GET_STRATEGY_PROVIDER_FINANCIAL_DTLS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get
            {
                if (__pbn__PayloadType == null) return ProtoCHPayloadType.CH_GET_STRATEGY_PROVIDER_FINANCIAL_DTLS_RES; else return __pbn__PayloadType.GetValueOrDefault();
            }

            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so 0 is written explicitly rather than omitted.
        /// </summary>
        [ProtoMember(2,
            IsRequired = true, 
            Name = @"mirroredVolumeInUsd")]
        public long MirroredVolumeInUsd { get; set; }

        /// <summary>
        /// Optional field: reading it when unset yields 0. Call ShouldSerializeMirroredDealsCount
        /// to tell "absent" from "zero deals".
        /// </summary>
        [ProtoMember(3,
            Name = @"mirroredDealsCount")]
        public long MirroredDealsCount
        {
            get { return __pbn__MirroredDealsCount ?? default(long); }
            set { __pbn__MirroredDealsCount = value; }
        }

        public bool ShouldSerializeMirroredDealsCount() => __pbn__MirroredDealsCount != null;
        /// <summary>
        /// Clearing returns the field to absent, so it is no longer written.
        /// </summary>
        public void ResetMirroredDealsCount() => __pbn__MirroredDealsCount = null;

        /// <summary>
        /// The live and demo volumes (fields 4 and 5) are separate required values. Nothing here
        /// computes them or checks them against the total in field 2.
        /// </summary>
        [ProtoMember(4,
            IsRequired = true, 
            Name = @"mirroredLiveVolumeInUsd")]
        public long MirroredLiveVolumeInUsd { get; set; }

        [ProtoMember(5,
            IsRequired = true, 
            Name = @"mirroredDemoVolumeInUsd")]
        public long MirroredDemoVolumeInUsd { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Only the deals count is logged with its presence flag, since it is the only optional
            // field among the four. The required volumes are always logged as they stand.
            builder.Property(MirroredDealsCount, ShouldSerializeMirroredDealsCount(), "MirroredDealsCount").Property(MirroredDemoVolumeInUsd, "MirroredDemoVolumeInUsd").Property(MirroredLiveVolumeInUsd, "MirroredLiveVolumeInUsd").Property(MirroredVolumeInUsd, "MirroredVolumeInUsd");
        }

        /// <summary>
        /// Throws OverflowException on a negative payload type value.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Null means the deals count was not received or not set.
        /// </summary>
        private long? __pbn__MirroredDealsCount;
    }
}
