/*
 * Describes one symbol's settings within one group as a protobuf-net message: whether it is
 * enabled, its long and short swap values and the SwapRollover3Days weekday. The volume limits and
 * RolloverCommission3Days are obsolete and optional. Each keeps a nullable backing field whose
 * HasValue drives protobuf-net's ShouldSerialize check, and a Reset method clears it so the field
 * is left out on write. Unrecognized fields are held in the extension object, and Log passes every
 * property to the log builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Enabled:{Enabled};GroupId:{GroupId};MaxVolume:{MaxVolume};MinVolume:{MinVolume};RolloverCommission3Days:{RolloverCommission3Days};" +
        "StepVolume:{StepVolume};SwapLong:{SwapLong};SwapRollover3Days:{SwapRollover3Days};SwapShort:{SwapShort};SymbolId:{SymbolId}")]
    public class ProtoGroupSymbolForCHub : IExtensible, ILoggableProtoObject
    {
        #region Properties
        [ProtoMember(1, Name = "groupId", IsRequired = true)]
        public long GroupId { get; set; }

        [ProtoMember(2, Name = "symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        [ProtoMember(3, Name = "enabled", IsRequired = true)]
        public bool Enabled { get; set; }

        /// <summary>
        /// The field is obsolete but still on the wire. An unset value reads as 0 and is not
        /// written, while an explicit 0 is written because the nullable then holds a value.
        /// </summary>
        [ProtoMember(4, Name = "minVolume")]
        [Obsolete]
        public long MinVolume
        {
            get => __pbn__MinVolume.GetValueOrDefault();
            set => __pbn__MinVolume = value;
        }
        public bool ShouldSerializeMinVolume() => __pbn__MinVolume.HasValue;
        public void ResetMinVolume() => __pbn__MinVolume = null;
        private long? __pbn__MinVolume;

        [ProtoMember(5, Name = "maxVolume")]
        [Obsolete]
        public long MaxVolume
        {
            get => __pbn__MaxVolume.GetValueOrDefault();
            set => __pbn__MaxVolume = value;
        }
        public bool ShouldSerializeMaxVolume() => __pbn__MaxVolume.HasValue;
        public void ResetMaxVolume() => __pbn__MaxVolume = null;
        private long? __pbn__MaxVolume;

        [ProtoMember(6, Name = "swapLong", IsRequired = true)]
        public double SwapLong { get; set; }

        [ProtoMember(7, Name = "swapShort", IsRequired = true)]
        public double SwapShort { get; set; }

        /// <summary>
        /// This field is required and always written, unlike RolloverCommission3Days below, which
        /// can be omitted.
        /// </summary>
        [ProtoMember(8, Name = "swapRollover3Days", IsRequired = true)]
        public ProtoDayOfWeek SwapRollover3Days { get; set; }

        [ProtoMember(9, Name = "stepVolume")]
        [Obsolete]
        public long StepVolume
        {
            get => __pbn__StepVolume.GetValueOrDefault();
            set => __pbn__StepVolume = value;
        }
        public bool ShouldSerializeStepVolume() => __pbn__StepVolume.HasValue;
        public void ResetStepVolume() => __pbn__StepVolume = null;
        private long? __pbn__StepVolume;

        /// <summary>
        /// When unset this reads as MONDAY, matching the DefaultValue attribute, but only an
        /// explicitly assigned value is written. Assigning MONDAY sets HasValue, so it is sent even
        /// though it equals the default.
        /// </summary>
        [ProtoMember(10, Name = "rolloverCommission3Days")]
        [DefaultValue(ProtoDayOfWeek.MONDAY)]
        [Obsolete]
        public ProtoDayOfWeek RolloverCommission3Days
        {
            get => __pbn__RolloverCommission3Days ?? ProtoDayOfWeek.MONDAY;
            set => __pbn__RolloverCommission3Days = value;
        }
        public bool ShouldSerializeRolloverCommission3Days() => __pbn__RolloverCommission3Days.HasValue;
        /// <summary>
        /// Clearing the value makes the getter fall back to MONDAY again and removes the field from
        /// output.
        /// </summary>
        public void ResetRolloverCommission3Days() => __pbn__RolloverCommission3Days = null;
        private ProtoDayOfWeek? __pbn__RolloverCommission3Days;
        #endregion

        #region IExtensible
        /// <summary>
        /// Lets protobuf-net keep fields it does not recognize, so they survive a decode and
        /// re-encode of this message.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private IExtension __pbn__extensionData;
        #endregion

        #region ILoggableProtoObject
        /// <summary>
        /// The obsolete volume fields are still logged, each with its set flag, so an unset value
        /// can be told apart from an explicit zero.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        => builder
            .Property(Enabled, nameof(Enabled))
            .Property(GroupId, nameof(GroupId))
            .Property(MaxVolume, ShouldSerializeMaxVolume(), nameof(MaxVolume))
            .Property(MinVolume, ShouldSerializeMinVolume(), nameof(MinVolume))
            .Property(RolloverCommission3Days, ShouldSerializeRolloverCommission3Days(), nameof(RolloverCommission3Days))
            .Property(StepVolume, ShouldSerializeStepVolume(), nameof(StepVolume))
            .Property(SwapLong, nameof(SwapLong))
            .Property(SwapRollover3Days, nameof(SwapRollover3Days))
            .Property(SwapShort, nameof(SwapShort))
            .Property(SymbolId, nameof(SymbolId));
        #endregion
    }
}
