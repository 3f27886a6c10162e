/*
 * Checks the fixed-scale conversions between wire integers and decimals for cents, custom
 * precision, server quotes, server percents and precise amounts. It also checks their error paths
 * and how a message's MoneyDigits picks the scale.
 */
using System;
using Core.Protobuf.Blotter;
using Core.Protobuf.Common.Extensions;
using Xunit;

namespace Core.Protobuf.Tests
{
    public class MoneyTests
    {
        [Fact]
        public void FixedScaleConversions()
        {
            Assert.Equal(123.45m, 12345L.ToMoneyFromCents());
            // With the specified flag false, the result is null whatever the value.
            Assert.Null(12345L.ToMoneyFromCentsIfSpecified(false));
            // 1.239 becomes 123 cents, so the extra digit is dropped, not rounded up.
            Assert.Equal(123L, 1.239m.ToProtoMoney());
            // Precision 3 scales by 1000, so 12.345 becomes 12345.
            Assert.Equal(12345L, 12.345m.ToProtoMoneyWithPrecision(3));
            // Server quotes carry five decimal places: 123456 is 1.23456, and 1.234567 turns back
            // into 123456 with its sixth place dropped.
            Assert.Equal(1.23456m, 123456L.ToDecimalFromServerQuote());
            Assert.Null(123456UL.ToDecimalFromServerQuote(false));
            Assert.Equal(123456L, 1.234567m.ToServerQuote());
            // Server percents scale by 10000, so 1250 is 0.125, and the reverse gives 1250 again.
            Assert.Equal(0.125m, 1250.ToPercentFromServerPercent());
            Assert.Equal(1250, 0.125m.ToServerPercentFromPercent());
            // Precise amounts scale by 10^8, so 150000000 is 1.5.
            Assert.Equal(1.5m, 150000000L.ToMoneyFromPrecise());
        }

        [Fact]
        public void FixedScaleErrorPaths()
        {
            // A negative precision throws InvalidOperationException, and precision 10 overflows.
            Assert.Throws<InvalidOperationException>(() => 1m.ToProtoMoneyWithPrecision(-1));
            Assert.Throws<OverflowException>(() => 1m.ToProtoMoneyWithPrecision(10));
            // A negative amount cannot become unsigned money.
            Assert.Throws<OverflowException>(() => (-1m).ToUnsignedProtoMoney());
        }

        [Fact]
        public void MoneyDigitsScaleWhenSetAndCentsOtherwise()
        {
            var item = new ProtoFollowerAddedFundsItem();

            // With MoneyDigits unset, the amount is read as cents: 12345 is 123.45.
            Assert.Equal(123.45m, item.ToMoneyWithPrecision(12345L));
            Assert.Null(item.ToMoneyWithPrecisionIfSpecified(12345L, false));

            item.MoneyDigits = 3;
            // With three digits, the same 12345 reads as 12.345 for signed and unsigned input
            // alike.
            Assert.Equal(12.345m, item.ToMoneyWithPrecision(12345L));
            Assert.Equal(12.345m, item.ToMoneyWithPrecision(12345UL));
            Assert.Equal(12.345m, item.ToMoneyWithPrecisionIfSpecified(12345L, true));
            // NaN has no decimal value, so it throws OverflowException.
            Assert.Throws<OverflowException>(() => item.ToMoneyWithPrecision(double.NaN));

            item.MoneyDigits = 10;
            // Ten digits overflows, as precision 10 does above.
            Assert.Throws<OverflowException>(() => item.ToMoneyWithPrecision(1L));
        }
    }
}
