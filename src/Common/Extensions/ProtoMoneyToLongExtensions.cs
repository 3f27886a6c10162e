/*
 * Converts between decimal amounts and the scaled integers used in messages: money in hundredths,
 * precise money in hundred-millionths, quotes in hundred-thousandths and percents in
 * ten-thousandths. Reading divides by the matching constant, and writing multiplies and casts, so
 * writes drop any digits beyond the scale. ToProtoMoneyWithPrecision takes its scale from a digit
 * count through GetMultiplier instead of a constant.
 */
using System;

namespace Core.Protobuf.Common.Extensions
{
    public static class ProtoMoneyToLongExtensions
    {
        private static readonly decimal PriceMultiplier = 100000;
        private static readonly decimal ProtoMoneyDecimalDivider = 100;
        private static readonly decimal ProtoPercentDecimalDivider = 10000;
        private static readonly decimal ProtoPreciseMoneyDecimalDivider = 100000000;
        
        /// <summary>
        /// This is long.MaxValue divided by 100, or 92233720368547758.07: the largest amount a
        /// signed cents value can hold.
        /// </summary>
        public static readonly decimal MaxProtoMoney = long.MaxValue.ToMoneyFromCents();
        
        public static decimal ToMoneyFromCents(this long protoMoney) => (decimal)protoMoney / ProtoMoneyDecimalDivider;
        
        public static decimal ToMoneyFromCents(this double protoMoney) => (decimal)protoMoney / ProtoMoneyDecimalDivider;
        
        public static decimal ToMoneyFromCents(this uint protoMoney) => (decimal)protoMoney / ProtoMoneyDecimalDivider;

        public static decimal ToMoneyFromCents(this ulong protoMoney) => (decimal)protoMoney / ProtoMoneyDecimalDivider;

        public static decimal? ToMoneyFromCentsIfSpecified(this long protoMoney, bool specified) =>
            specified ? protoMoney.ToMoneyFromCents() : (decimal?) null;

        public static decimal ToMoneyFromCents(this int protoMoney)=> (decimal) protoMoney / ProtoMoneyDecimalDivider;

        public static decimal ToMoneyFromPrecise(this long protoMoney) => (decimal)protoMoney / ProtoPreciseMoneyDecimalDivider;

        /// <summary>
        /// The cast truncates toward zero, so 1.239 becomes 123 and -1.239 becomes -123. A product
        /// outside the long range throws OverflowException.
        /// </summary>
        public static long ToProtoMoney(this decimal money) => (long)(money * ProtoMoneyDecimalDivider);

        /// <summary>
        /// Scales by 10^digits: 1.2345 with 3 digits gives 1234.5, which truncates to 1234.
        /// </summary>
        public static long ToProtoMoneyWithPrecision(this decimal money, int digits)
        {
            return (long)(money * GetMultiplier(digits));
        }

        /// <summary>
        /// An amount of -0.01 or less gives a product of -1 or less, which cannot fit in ulong and
        /// throws OverflowException.
        /// </summary>
        public static ulong ToUnsignedProtoMoney(this decimal money) => (ulong)(money * ProtoMoneyDecimalDivider);

        /// <summary>
        /// A quote of 123456 reads as 1.23456. ToServerQuote does the reverse and truncates any
        /// digits past the fifth decimal.
        /// </summary>
        public static decimal ToDecimalFromServerQuote(this long protoQuote) => (decimal)protoQuote / PriceMultiplier;
        
        /// <summary>
        /// Uses lifted division: the result is null when the quote is not specified, and otherwise
        /// the quote divided by 100000.
        /// </summary>
        public static decimal? ToDecimalFromServerQuote(this ulong protoQuote, bool isSpecified) =>
            isSpecified 
                ? (decimal?) protoQuote / PriceMultiplier
                : null;
        
        /// <summary>
        /// Divides in double arithmetic, so the result can differ from the decimal overload in its
        /// last binary digits.
        /// </summary>
        public static double ToDoubleFromServerQuote(this long protoQuote) => protoQuote / (double) PriceMultiplier;

        public static long ToServerQuote(this decimal quote) => (long) (quote * PriceMultiplier);

        public static decimal ToDecimalFromServerQuote(this ulong protoQuote) => (decimal)protoQuote / PriceMultiplier;
        
        public static double ToDoubleFromServerQuote(this ulong protoQuote) => protoQuote / (double) PriceMultiplier;

        public static ulong ToProtoQuote(this decimal quote) => (ulong)(quote * PriceMultiplier);

        /// <summary>
        /// A server value of 25000 reads as 2.5. ToServerPercentFromPercent turns 2.5 back into
        /// 25000 and truncates beyond the fourth decimal.
        /// </summary>
        public static decimal ToPercentFromServerPercent(this int protoPercent) => (decimal)protoPercent / ProtoPercentDecimalDivider;
        
        public static decimal ToPercentFromServerPercent(this long protoPercent) => (decimal)protoPercent / ProtoPercentDecimalDivider;

        public static int ToServerPercentFromPercent(this decimal percent) => (int) (percent * ProtoPercentDecimalDivider);

        /// <summary>
        /// Unlike the uint version in ProtoMoneyDigitsExtensions, a negative count throws
        /// InvalidOperationException. A count of 10 or more exceeds int and throws
        /// OverflowException from the checked multiply.
        /// </summary>
        private static int GetMultiplier(int moneyDigits)
        {
            if (moneyDigits < 0)
            {
                throw new InvalidOperationException();
            }
            
            if (moneyDigits == 0)
            {
                return 1;
            }
            
            int result = 1;

            for (int i = 0; i < moneyDigits; i++)
            {
                result = checked(result * 10);
            }

            return result;
        }
    }
}
