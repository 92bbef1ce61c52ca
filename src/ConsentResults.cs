/*
 * Holds a plain-field copy of a consent result returned by the card processing service, so callers
 * can read it without the service's data-contract type.
 */
namespace TALSADEX.Enterprise.Vx820Lib
{
    public class ConsentResults
    {
        public bool ConsentCreated;
        public bool ConsentRequested;

        public string ErrMsg;                                  //  Error message if one was created.
        public int ErrCode;
        public int ConsentID;                                  //  the ID# of the Consent that was created.
        public string CardLast4;
        public string ExpDate;

        /// <summary>
        /// Leaves both flags false, both numbers zero and all three strings null.
        /// </summary>
        public ConsentResults()
        {

        }

        /// <summary>
        /// Copies each of the seven fields from Rslt; a null Rslt throws NullReferenceException on
        /// the first read.
        /// </summary>
        public ConsentResults(CardProc.api_ConsentResult Rslt)
        {
            this.ConsentRequested = Rslt.ConsentRequested;
            this.ConsentCreated = Rslt.ConsentCreated;
            this.ErrMsg = Rslt.ErrMsg;
            this.ErrCode = Rslt.ErrCode;
            this.ConsentID = Rslt.ConsentID;
            this.CardLast4 = Rslt.CardLast4;
            this.ExpDate = Rslt.ExpDate;

        }

    }
}
