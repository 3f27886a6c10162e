/*
 * Defines a protobuf-net message for a swap-free profile: a rollover charge amount, the number of
 * days skipped before the first charge, a charge period and a day-of-week value, plus an ID, a
 * name, and an optional description and last-update timestamp. RolloverCommission3Days is declared
 * after the logging method but carries tag 7, between rolloverChargePeriod (6) and
 * utcLastUpdateTimestamp (8), because tags alone decide the wire layout. Optional members use
 * nullable backing fields with the protobuf-net ShouldSerialize and Reset conventions, and the
 * logging method passes their presence to the builder.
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
    /// Swap-free profile parameters
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Description:{Description};Name:{Name};RolloverChargePeriod:{RolloverChargePeriod};RolloverCommission:{RolloverCommission};RolloverCommission3Days:{RolloverCommission3Days};SkipRolloverDays:{SkipRolloverDays};SwapFreeProfileId:{SwapFreeProfileId};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    public class ProtoSwapFreeProfile : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields whose tags this contract does not declare, so they survive a deserialize
        /// and serialize round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Resolved through the shared protobuf-net helper, which creates the store lazily and only
        /// when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unique ID of swap-free profile
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"swapFreeProfileId", IsRequired = true)]
        public long SwapFreeProfileId { get; set; }

        /// <summary>
        /// Unique name of swap-free profile
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"name", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Human-readable description of swap-free profile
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
        /// written; only ResetDescription or assigning null drops it from the output.
        /// </summary>
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;
        /// <summary>
        /// Backing store for Description. Null is the only state that omits the field, and the
        /// public getter never returns null because it substitutes "".
        /// </summary>
        private string __pbn__Description;

        /// <summary>
        /// Swap-free rollover charge amount in deposit currency
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"rolloverCommission", IsRequired = true)]
        public long RolloverCommission { get; set; }

        /// <summary>
        /// Number of days to wait before first rollover charge
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"skipRolloverDays", IsRequired = true)]
        public int SkipRolloverDays { get; set; }

        /// <summary>
        /// Determines time range that will be used for disconnection defaults
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"rolloverChargePeriod", IsRequired = true)]
        public int RolloverChargePeriod { get; set; }

        /// <summary>
        /// UTC-timestamp of last update of swap-free profile parameters
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"utcLastUpdateTimestamp", IsRequired = false)]
        public long UtcLastUpdateTimestamp
        {
            get => __pbn__UtcLastUpdateTimestamp ?? default;
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        /// <summary>
        /// Returns false until a value is assigned, so a freshly constructed profile omits the
        /// timestamp; assigning 0 makes it true and writes a zero.
        /// </summary>
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;
        private long? __pbn__UtcLastUpdateTimestamp;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Required members are logged without a presence flag because they are always written.
            // RolloverCommission3Days is passed as its enum value, which is MONDAY on a new
            // instance because of its initializer.
            builder
                .Property(Description, ShouldSerializeDescription(), nameof(Description))
                .Property(Name, nameof(Name))
                .Property(RolloverChargePeriod, nameof(RolloverChargePeriod))
                .Property(RolloverCommission, nameof(RolloverCommission))
                .Property(RolloverCommission3Days, nameof(RolloverCommission3Days))
                .Property(SkipRolloverDays, nameof(SkipRolloverDays))
                .Property(SwapFreeProfileId, nameof(SwapFreeProfileId))
                .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
        }

        /// <summary>
        /// Swap-free rollover days of the week
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"rolloverCommission3Days", IsRequired = true)]
        public ProtoDayOfWeek RolloverCommission3Days { get; set; } = ProtoDayOfWeek.MONDAY;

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
