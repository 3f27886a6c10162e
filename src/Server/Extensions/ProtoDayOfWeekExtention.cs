/*
 * Maps ProtoDayOfWeek back to a nullable System.DayOfWeek and reverses the DayOfWeek conversion.
 * NONE becomes null and each named weekday becomes its counterpart, so Monday to MONDAY and back
 * to Monday round-trips. An integer cast to the enum that has no named member throws
 * ArgumentException, which carries that value's text.
 */
using System;
using Core.Protobuf.Server.Common;

namespace Core.Protobuf.Server.Extensions
{
    public static class ProtoDayOfWeekExtention
    {
        public static DayOfWeek? ToNullableDayOfWeek(this ProtoDayOfWeek day)
            => day switch
            {
                ProtoDayOfWeek.NONE      => (DayOfWeek?)null,
                ProtoDayOfWeek.MONDAY    => DayOfWeek.Monday,
                ProtoDayOfWeek.TUESDAY   => DayOfWeek.Tuesday,
                ProtoDayOfWeek.WEDNESDAY => DayOfWeek.Wednesday,
                ProtoDayOfWeek.THURSDAY  => DayOfWeek.Thursday,
                ProtoDayOfWeek.FRIDAY    => DayOfWeek.Friday,
                ProtoDayOfWeek.SATURDAY  => DayOfWeek.Saturday,
                ProtoDayOfWeek.SUNDAY    => DayOfWeek.Sunday,
                _                        => throw new ArgumentException(day.ToString())
            };
    }
}
