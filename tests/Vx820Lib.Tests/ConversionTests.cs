/*
 * Checks that the library's wrapper types carry over values from gateway and terminal records. A
 * sale reply is deserialized with DataContractSerializer and wrapped in ConsentResults. Terminal
 * amount strings are turned into decimals by EP_Amounts1. Event argument records are passed
 * through WidgetArgs and WidgetArgs2. Each test builds its input inline and wraps it once, then
 * compares the wrapper's properties as a tuple, so one assert covers every field.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using TALSADEX.Enterprise.Vx820Lib;
using TALSADEX.Enterprise.Vx820Lib.CardProc;
using Xunit;

namespace Vx820Lib.Tests
{
    public class ConversionTests
    {
        public ConversionTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
        }

        [Fact]
        public void ConsentResultIsReadFromTheGatewaysSaleReply()
        {
            // The child elements are in alphabetical order, which DataContractSerializer expects
            // by default. Elements out of order, or with names or a namespace that don't match the
            // contract, are not read.
            const string reply =
                "<api_CCSaleComboResp xmlns=\"http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API\">" +
                "<ConsentResult><CardLast4>1111</CardLast4><ConsentCreated>true</ConsentCreated><ConsentID>42</ConsentID>" +
                "<ConsentRequested>true</ConsentRequested><ErrCode>7</ErrCode><ErrMsg>none</ErrMsg><ExpDate>1229</ExpDate>" +
                "</ConsentResult></api_CCSaleComboResp>";
            var serializer = new DataContractSerializer(typeof(api_CCSaleComboResp));
            var resp = (api_CCSaleComboResp)serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(reply)));

            var result = new ConsentResults(resp.ConsentResult);

            Assert.True(result.ConsentCreated && result.ConsentRequested);
            // ConsentID and ErrCode come through as numbers, while ExpDate and CardLast4 stay as
            // text.
            Assert.Equal((42, 7, "none", "1111", "1229"),
                (result.ConsentID, result.ErrCode, result.ErrMsg, result.CardLast4, result.ExpDate));
        }

        [Fact]
        public void TerminalAmountsBecomeDecimals()
        {
            var amts = new TALSADEX.Vx820.Common.amounts { baseAmt = "100.00", feeAmt = "3.50", totalAmt = "103.50" };

            // The fee amount surfaces as Surcharge, not under a fee name.
            var result = new EP_Amounts1(amts);

            Assert.Equal((100.00M, 3.50M, 103.50M), (result.BaseAmt, result.Surcharge, result.TotalAmt));
        }

        [Fact]
        public void WidgetArgsCarryASalesAndAConsentsOutcome()
        {
            var sched = new List<SchedLine> { new SchedLine { paymentNo = 1, paymentAmt = 300M, Remaining = 700M } };
            // The arguments are positional. The blank string and 0 are not asserted, and 42 is
            // expected back as ConsentID.
            var consent = new WidgetArgs2(new ConsentArgs(ConsentEventType.ConsentSuccess, true, "APPROVED", 11, "OK", "", 0, 42, sched));
            var sale = new WidgetArgs(new TxArgs(TxEventType.TxApproved, true, 25.50M, "APPROVED", "", 0, "A1", 12));

            Assert.Equal((ConsentEventType.ConsentSuccess, true, "APPROVED", 11, "OK", 42), (consent.ConsEventTyp,
                consent.AuthSuccess, consent.AuthMsg, consent.AuthTxID, consent.RespMsg, consent.ConsentID));
            // Same requires the very list instance to come through, not a copy.
            Assert.Same(sched, consent.RecurSched);
            Assert.Equal((TxEventType.TxApproved, true, 25.50M, "APPROVED", "A1", 12),
                (sale.TxEventTyp, sale.IsPartialApproval, sale.ApprovedAmt, sale.RespMsg, sale.TxnCode, sale.TxID));
        }
    }
}
