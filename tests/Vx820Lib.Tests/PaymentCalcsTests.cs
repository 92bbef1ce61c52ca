/*
 * Exercises the three schedule calculators of PaymentCalcs: by payment amount, by number of
 * payments and by last payment. Each is run on valid input and on each rejection message. Results
 * come back as currency-formatted text through ref strings, and the bool return tells whether err
 * holds a message. xUnit builds a fresh instance per test, so the shared fields start empty each
 * time, and within a test each call overwrites them.
 */
using System.Globalization;
using TALSADEX.Enterprise.Vx820Lib;
using Xunit;

namespace Vx820Lib.Tests
{
    public class PaymentCalcsTests
    {
        readonly PaymentCalcs calcs = new PaymentCalcs();
        string count = "", pay = "", last = "", err = "";

        public PaymentCalcsTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
        }

        [Fact]
        public void ScheduleFromPaymentAmountPutsTheRemainderInTheLastPayment()
        {
            Assert.True(calcs.CalculateScheduleBasedPaymentAmount("$1,000.00", "300", ref count, ref pay, ref last, ref err));
            // The expected values sum back to the total, with the leftover 100 added to the last
            // payment: 300 + 300 + 400 = 1000.
            Assert.Equal(("3", "$300.00", "$400.00", ""), (count, pay, last, err));
        }

        [Fact]
        public void ScheduleFromPaymentAmountRejectsBadAmounts()
        {
            // A payment equal to the total is rejected with the "greater than" message.
            Assert.False(calcs.CalculateScheduleBasedPaymentAmount("1000", "1000", ref count, ref pay, ref last, ref err));
            Assert.Equal("Payment Amount cannot be greater than the Total Amount", err);
            Assert.False(calcs.CalculateScheduleBasedPaymentAmount("0", "10", ref count, ref pay, ref last, ref err));
            Assert.Equal("ERROR:INALID TOTAL AMOUNT", err);
        }

        [Fact]
        public void ScheduleFromNumberOfPaymentsMakesUpTheCentsInTheLastPayment()
        {
            Assert.True(calcs.CalculateScheduleBasedNumberPayments("1000", "3", ref last, ref pay, ref err));
            // 333.33 + 333.33 + 333.34 = 1000.00, so the extra cent goes to the last payment.
            Assert.Equal(("$333.33", "$333.34", ""), (pay, last, err));
        }

        [Fact]
        public void ScheduleFromNumberOfPaymentsRejectsBadInput()
        {
            Assert.False(calcs.CalculateScheduleBasedNumberPayments("1000", "0", ref last, ref pay, ref err));
            Assert.Equal("Number of Payments is invalid", err);
            Assert.False(calcs.CalculateScheduleBasedNumberPayments("-5", "2", ref last, ref pay, ref err));
            Assert.Equal("Total Amount is invalid", err);
        }

        [Fact]
        public void ScheduleFromLastPaymentSpreadsTheRestOverTheOtherPayments()
        {
            // The remaining 899 over three payments is 299.666…, shown as 299.67. The last payment
            // then becomes 1000 − 3 × 299.67 = 100.99 instead of 101, so the schedule still sums
            // to 1000.
            Assert.True(calcs.CalculateScheduleBasedLastPayment("1000", "101", "4", ref pay, ref last, ref err));
            Assert.Equal(("$299.67", "$100.99", ""), (pay, last, err));
        }

        [Fact]
        public void ScheduleFromLastPaymentRejectsBadInput()
        {
            Assert.False(calcs.CalculateScheduleBasedLastPayment("1000", "100", "", ref pay, ref last, ref err));
            Assert.Equal("Number of Payments is missing", err);
            Assert.False(calcs.CalculateScheduleBasedLastPayment("1000", "100", "0", ref pay, ref last, ref err));
            Assert.Equal("Number of Payments is invalid", err);
            // Equal to the total counts as greater here too.
            Assert.False(calcs.CalculateScheduleBasedLastPayment("1000", "1000", "3", ref pay, ref last, ref err));
            Assert.Equal("LastPayment Amount cannot be greater than the Total Amount", err);
            Assert.False(calcs.CalculateScheduleBasedLastPayment("1000", "100", "1", ref pay, ref last, ref err));
            // Only the prefix is checked for a single payment whose last amount differs from the
            // total.
            Assert.StartsWith("ERROR:", err);
        }
    }
}
