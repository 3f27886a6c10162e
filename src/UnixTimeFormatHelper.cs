/*
 * Converts between DateTime values and millisecond counts from the Unix epoch (Min), in both
 * directions.
 */
using System;
using System.Diagnostics;

namespace Core.Protobuf
{
    [DebuggerStepThrough]
    internal static class UnixTimeFormatHelper
    {
        public static readonly DateTime Min = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <returns> Milliseconds from the Unix epoch. </returns>
        public static long GetTotalMillisecondsFrom1970(this DateTime dateTime)
        {
            // Subtraction ignores DateTimeKind, so the input is treated as UTC. The cast drops
            // fractions: 1.5 seconds after Min gives 1500, and times before Min give negative
            // counts.
            return checked((long)(dateTime - Min).TotalMilliseconds);
        }

        public static DateTime GetDateTimeFromMilliseconds(this long millisecondsFrom1970)
        {
            // The result has Kind Utc because Min does; for example, 86400000 gives one day after
            // Min.
            return Min.AddMilliseconds(millisecondsFrom1970);
        }

        public static DateTime GetDateTimeFromMilliseconds(this ulong millisecondsFrom1970)
        {
            return Min.AddMilliseconds(millisecondsFrom1970);
        }
    }
}
