/*
 * Turns integer or double money values from messages into decimals. The scale is the message's
 * MoneyDigits when it carries one, and cents otherwise. Each public overload asks
 * IProtoMoneyDigits whether MoneyDigits is set, then either delegates to ToMoneyFromCents or
 * divides by ten to the power MoneyDigits through ToMoney and GetMultiplier.
 */
namespace Core.Protobuf.Common.Extensions
{
    public static class ProtoMoneyDigitsExtensions
    {
        /// <summary>
        /// Returns null when the caller says the field is absent; otherwise it uses the long
        /// overload.
        /// </summary>
        public static decimal? ToMoneyWithPrecisionIfSpecified(
            this IProtoMoneyDigits protoMoneyDigits,
            long protoMoney,
            bool isSpecified)
        {
            if (!isSpecified)
            {
                return null;
            }
            
            return protoMoneyDigits.ToMoneyWithPrecision(protoMoney);
        }

        public static decimal ToMoneyWithPrecision(this IProtoMoneyDigits protoMoneyDigits, double protoMoney)
        {
            // Without MoneyDigits the value counts hundredths, so 123456 becomes 1234.56. With
            // MoneyDigits 4 the same value becomes 12.3456.
            if (!protoMoneyDigits.ShouldSerializeMoneyDigits())
            {
                return protoMoney.ToMoneyFromCents();
            }

            // The double-to-decimal cast throws OverflowException for NaN, infinities or values
            // beyond the decimal range.
            return ToMoney(protoMoneyDigits, (decimal)protoMoney);
        }
        
        public static decimal ToMoneyWithPrecision(this IProtoMoneyDigits protoMoneyDigits, ulong protoMoney)
        {
            if (!protoMoneyDigits.ShouldSerializeMoneyDigits())
            {
                return protoMoney.ToMoneyFromCents();
            }

            return ToMoney(protoMoneyDigits, (decimal)protoMoney);
        }
        
        public static decimal ToMoneyWithPrecision(this IProtoMoneyDigits protoMoneyDigits, long protoMoney)
        {
            if (!protoMoneyDigits.ShouldSerializeMoneyDigits())
            {
                return protoMoney.ToMoneyFromCents();
            }

            return ToMoney(protoMoneyDigits, protoMoney);
        }
        
        private static decimal ToMoney(IProtoMoneyDigits protoMoneyDigits, decimal money)
        {
            return money / GetMultiplier(protoMoneyDigits.MoneyDigits);
        }

        /// <summary>
        /// Computes 10^moneyDigits as a uint under checked arithmetic. 9 digits gives 1000000000,
        /// while 10 or more exceeds 4294967295 and throws OverflowException.
        /// </summary>
        private static uint GetMultiplier(uint moneyDigits)
        {
            if (moneyDigits == 0)
            {
                return 1;
            }
            
            uint result = 1;

            for (var i = 0; i < moneyDigits; i++)
            {
                result = checked(result * 10);
            }

            return result;
        }
    }
}
