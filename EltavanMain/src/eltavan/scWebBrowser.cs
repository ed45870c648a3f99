using System.Windows.Forms;

namespace eltavan
{
    /// <summary>
    /// A szerkesztőfelületet hordozó böngészővezérlő.
    /// </summary>
    public class scWebBrowser : WebBrowser
    {
    }
}
