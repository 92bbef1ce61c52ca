// Stand-in for the terminal's own library TALSADEX.XDevice, which the project does not hold:
// the library only declares and creates the terminal's response record.
namespace TALSADEX.XDevice
{
    /// <summary>A response record of the terminal.</summary>
    public class C30Resp
    {
    }
}
