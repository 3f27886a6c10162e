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
    /// Wire contract for a single holiday. HolidayDate holds YYYYMMdd for a one-off holiday and
    /// MMdd for a recurring one, in ScheduleTimeZone. So IsRecurring must agree with the date's
    /// form, for example 20240101 against 101.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Description:{Description};EndSecond:{EndSecond};HolidayDate:{HolidayDate};HolidayId:{HolidayId};IsRecurring:{IsRecurring};Name:{Name};ScheduleTimeZone:{ScheduleTimeZone};StartSecond:{StartSecond}")]
    public class ProtoHoliday : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps unknown tags so that they round-trip unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unique ID of holiday
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"holidayId", IsRequired = true)]
        public long HolidayId { get; set; }

        /// <summary>
        /// Human-readable name of holiday
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"name", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Human-readable description of holiday
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"description", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description
        {
            // Unset reads as empty text. Tag 3 is written only if a value was assigned.
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        /// <summary>
        /// An explicit empty string still counts as set and is serialized.
        /// </summary>
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;
        private string __pbn__Description;

        /// <summary>
        /// Name of a time zone in TZDB format  that used to specify opening and closing times (e.g. Europe/Moscow, UTC)
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"scheduleTimeZone", IsRequired = true)]
        public string ScheduleTimeZone { get; set; }

        /// <summary>
        /// For non-recurring holiday - date in format YYYYMMdd in time zone specified above, for recurring holiday - specific date in a year in form MMdd
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"holidayDate", IsRequired = true)]
        public long HolidayDate { get; set; }

        /// <summary>
        /// Determines whether holiday is recurring or not. Recurring holiday is the holiday that can happen with the defined frequency (one per year)
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"isRecurring", IsRequired = true)]
        public bool IsRecurring { get; set; }

        /// <summary>
        /// The second from the beginning of a day when holiday time period starts
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"startSecond", IsRequired = false)]
        public int StartSecond
        {
            // When unset, this reads as 0, the start of the day. ShouldSerializeStartSecond is the
            // only way to tell unset apart from an explicit 0.
            get => __pbn__StartSecond ?? default;
            set => __pbn__StartSecond = value;
        }
        /// <summary>
        /// Tag 7 is written only after assignment.
        /// </summary>
        public bool ShouldSerializeStartSecond() => __pbn__StartSecond != null;
        public void ResetStartSecond() => __pbn__StartSecond = null;
        private int? __pbn__StartSecond;

        /// <summary>
        /// The second before the end of a day when holiday time period ends
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"endSecond", IsRequired = false)]
        public int EndSecond
        {
            // When unset, this reads as 0. Per its summary the value counts back from the day's
            // end, so 0 and unset mean different things to a caller that checks
            // ShouldSerializeEndSecond.
            get => __pbn__EndSecond ?? default;
            set => __pbn__EndSecond = value;
        }
        /// <summary>
        /// Tag 8 is written only after assignment.
        /// </summary>
        public bool ShouldSerializeEndSecond() => __pbn__EndSecond != null;
        public void ResetEndSecond() => __pbn__EndSecond = null;
        private int? __pbn__EndSecond;

        /// <summary>
        /// The second fields are logged with their set flags, so unset bounds show as absent rather
        /// than as 0.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Description, ShouldSerializeDescription(), nameof(Description))
                .Property(EndSecond, ShouldSerializeEndSecond(), nameof(EndSecond))
                .Property(HolidayDate, nameof(HolidayDate))
                .Property(HolidayId, nameof(HolidayId))
                .Property(IsRecurring, nameof(IsRecurring))
                .Property(Name, nameof(Name))
                .Property(ScheduleTimeZone, nameof(ScheduleTimeZone))
                .Property(StartSecond, ShouldSerializeStartSecond(), nameof(StartSecond));
        }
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
