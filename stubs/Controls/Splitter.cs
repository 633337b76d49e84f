// Stand-in for the missing companion control library: the splitter, written from its callers.
namespace QuataVik.Controls
{
    /// <summary>
    /// The host only places it between two docked panels; the standard splitter does all the work.
    /// </summary>
    public class Splitter : System.Windows.Forms.Splitter
    {
    }
}
