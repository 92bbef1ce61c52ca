// Stand-in for the terminal's own library TALSADEX.Vx820.Common, which the project does not hold:
// only the members that the library's files use.
namespace TALSADEX.Vx820.Common
{
    /// <summary>The amounts of a sale as the terminal reports them.</summary>
    public class amounts
    {
        public string baseAmt;
        public string feeAmt;
        public string totalAmt;
    }

    /// <summary>How the terminal read the card number; the library uses no value of it.</summary>
    public enum CardDataType
    {
    }
}
