/*
 * Holds a base amount, surcharge and total as decimals, built from a device amounts object or from
 * three given values.
 */
using System;

namespace TALSADEX.Enterprise.Vx820Lib
{
    public class EP_Amounts1
    {

        public decimal BaseAmt { get; set; }
        public decimal Surcharge { get; set; }
        /// <summary>
        /// Stored as given by both constructors, never computed from BaseAmt plus Surcharge.
        /// </summary>
        public decimal TotalAmt { get; set; }


        public EP_Amounts1()
        {

        }

        public EP_Amounts1(TALSADEX.Vx820.Common.amounts amts)
        {
            this.BaseAmt = Convert.ToDecimal(amts.baseAmt);
            // Surcharge takes the source's fee amount.
            this.Surcharge = Convert.ToDecimal(amts.feeAmt);
            this.TotalAmt = Convert.ToDecimal(amts.totalAmt);
        }

        public EP_Amounts1(decimal Amt, decimal FEE, decimal Total)
        {
            this.BaseAmt = Amt;
            this.Surcharge = FEE;
            this.TotalAmt = Total;
        }

    }
}
