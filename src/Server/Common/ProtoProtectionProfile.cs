/*
 * Defines a protobuf-net message for a protection profile that groups stop-loss, take-profit and
 * guaranteed stop-loss distances, a guaranteed stop-loss charge, a price tolerance and the unit in
 * which the distances are expressed. Wire tags, not declaration order, fix the encoding, so
 * DistanceSetIn can sit after the logging method while still using tag 8, between gslDistance (7)
 * and tolerance (9). Required members are always written. Description and UtcLastUpdateTimestamp
 * are optional and keep nullable backing fields whose null state decides whether they are
 * serialized and is also passed to the log builder.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable SA1170
#pragma warning disable SA1200
#pragma warning disable SA1201
#pragma warning disable SA1204
#pragma warning disable SA1401
#pragma warning disable SA1507
#pragma warning disable SA1649

namespace Core.Protobuf.Server.Common
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Text;
    using global::System.Linq;
    using global::Core.Protobuf.Common;
    using Reader = global::ProtoBuf.ProtoReader;
    using Writer = global::ProtoBuf.ProtoWriter;
    using Serializer = global::ProtoBuf.Serializer;

    /// <summary>
    /// No constructor is declared and the contract does not ask protobuf-net to skip construction,
    /// so each instance runs the field initializers, leaving DistanceSetIn at
    /// SYMBOL_DISTANCE_IN_POINTS until a value is assigned or read.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Description:{Description};DistanceSetIn:{DistanceSetIn};GslCharge:{GslCharge};GslDistance:{GslDistance};Name:{Name};ProtectionProfileId:{ProtectionProfileId};SlDistance:{SlDistance};Tolerance:{Tolerance};TpDistance:{TpDistance};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    public class ProtoProtectionProfile : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Extension store for fields whose tags this contract does not know, kept across
        /// deserialize and serialize.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Resolved through the shared protobuf-net helper, which allocates the store lazily and
        /// only when asked to create it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unique ID of protection profile
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"protectionProfileId", IsRequired = true)]
        public long ProtectionProfileId { get; set; }

        /// <summary>
        /// Unique name of protection profile
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"name", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Human-readable description of protection profile
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"description", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        /// <summary>
        /// True for any assigned string, including "", so an explicitly empty description is still
        /// written; only ResetDescription or assigning null removes it from the output.
        /// </summary>
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;
        private string __pbn__Description;

        /// <summary>
        /// Guaranteed stop-loss charge amount in deposit currency
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"gslCharge", IsRequired = true)]
        public long GslCharge { get; set; }

        /// <summary>
        /// Stop-loss distance value in points (7 fractional digits)
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"slDistance", IsRequired = true)]
        public uint SlDistance { get; set; }

        /// <summary>
        /// Take-profit distance value in points (7 fractional digits)
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"tpDistance", IsRequired = true)]
        public uint TpDistance { get; set; }

        /// <summary>
        /// Guaranteed stop-loss distance value in points (7 fractional digits)
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"gslDistance", IsRequired = true)]
        public uint GslDistance { get; set; }

        /// <summary>
        /// Price movement tolerance level in points (7 fractional digits)
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"tolerance", IsRequired = true)]
        public int Tolerance { get; set; }

        /// <summary>
        /// UTC-timestamp of last update of protection profile parameters
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"utcLastUpdateTimestamp", IsRequired = false)]
        public long UtcLastUpdateTimestamp
        {
            get => __pbn__UtcLastUpdateTimestamp ?? default;
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;
        /// <summary>
        /// Null means unset; the getter then yields 0 and the serializer skips the field because
        /// ShouldSerializeUtcLastUpdateTimestamp returns false, whereas an explicitly assigned 0 is
        /// written.
        /// </summary>
        private long? __pbn__UtcLastUpdateTimestamp;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Logs members in alphabetical order rather than tag order, and only the two optional
            // members pass a presence flag. The distance fields reach the builder as raw integers:
            // a SlDistance of 15000000 is passed as that number, not as the 1.5 points it stands
            // for with seven fractional digits. Tolerance, unlike the distances, is signed.
            builder
                .Property(Description, ShouldSerializeDescription(), nameof(Description))
                .Property(DistanceSetIn, nameof(DistanceSetIn))
                .Property(GslCharge, nameof(GslCharge))
                .Property(GslDistance, nameof(GslDistance))
                .Property(Name, nameof(Name))
                .Property(ProtectionProfileId, nameof(ProtectionProfileId))
                .Property(SlDistance, nameof(SlDistance))
                .Property(Tolerance, nameof(Tolerance))
                .Property(TpDistance, nameof(TpDistance))
                .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
        }

        /// <summary>
        /// SL/TP/GSL distance values units
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"distanceSetIn", IsRequired = true)]
        public ProtoSymbolDistanceType DistanceSetIn { get; set; } = ProtoSymbolDistanceType.SYMBOL_DISTANCE_IN_POINTS;

    }
}

#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore SA1170
#pragma warning restore SA1200
#pragma warning restore SA1201
#pragma warning restore SA1204
#pragma warning restore SA1401
#pragma warning restore SA1507
#pragma warning restore SA1649
