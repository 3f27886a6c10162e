/*
 * Converts System.DayOfWeek values to the protobuf ProtoDayOfWeek enum with one case for each
 * weekday. Any value outside the seven named days throws ArgumentException.
 */
using System;
using Core.Protobuf.Server.Common;

namespace Core.Protobuf.Server.Extensions
{
    public static class DayOfWeekExtention
    {
        public static ProtoDayOfWeek ToProtoDayOfWeek(this DayOfWeek day)
            => day switch
            {
                DayOfWeek.Monday    => ProtoDayOfWeek.MONDAY,
                DayOfWeek.Tuesday   => ProtoDayOfWeek.TUESDAY,
                DayOfWeek.Wednesday => ProtoDayOfWeek.WEDNESDAY,
                DayOfWeek.Thursday  => ProtoDayOfWeek.THURSDAY,
                DayOfWeek.Friday    => ProtoDayOfWeek.FRIDAY,
                DayOfWeek.Saturday  => ProtoDayOfWeek.SATURDAY,
                DayOfWeek.Sunday    => ProtoDayOfWeek.SUNDAY,
                _                   => throw new ArgumentException(nameof(day))
            };

        /// <summary>
        /// Null becomes ProtoDayOfWeek.NONE, and any other value goes through the non-nullable
        /// mapping. For example, null gives NONE and Friday gives FRIDAY.
        /// </summary>
        public static ProtoDayOfWeek ToProtoDayOfWeek(this DayOfWeek? day)
            => day.HasValue ? day.Value.ToProtoDayOfWeek() : ProtoDayOfWeek.NONE;
    }
}
