/*
 * Turns a value and a separate presence flag into a nullable: (5, true) gives 5, and (5, false)
 * gives null.
 */
namespace Core.Protobuf.Server.Extensions
{
    public static class NumericExtensions
    {
        public static int? ToIntIfSpecified(this int value, bool isSpecified)
            => !isSpecified ? null : (int?)value;

        public static long? ToLongIfSpecified(this long value, bool isSpecified)
            => !isSpecified ? null : (long?)value;
    }
}
