using System.Collections.Generic;

namespace TALSADEX.Enterprise.Vx820Lib
{
    public enum MerchFeeType
    {
        None = 0,
        Convenience,
        Surcharge
    }

    public enum MerchFeeCalc
    {
        None = 0,
        Flat,
        Percentage
    }

    public class EP_MerchFee
    {

        public MerchFeeType FeeTYP { get; set; }
        public MerchFeeCalc FeeCalc { get; set; }
        public decimal FlatAmt { get; set; }
        public decimal PercentAmt { get; set; }
        public string FeeCardsAllowed { get; set; }            //  List of Cards/PM Types to allow the Fee to apply for
        public string FeeVerbiage { get; set; }                 //  Message to show the Customer about how they will be charged the Fee (if allowed).

        public EP_MerchFee()
        {
            this.FeeTYP = MerchFeeType.None;
            this.FeeCalc = MerchFeeCalc.None;
            this.FlatAmt = 0.00M;
            this.PercentAmt = 0.00M;
            this.FeeCardsAllowed = "";
            this.FeeVerbiage = "";
        }

    }
}
