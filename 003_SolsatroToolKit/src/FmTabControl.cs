using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Contém as FmTabPage (ReadOnly, Visible).
    /// </summary>
    public class FmTabControl : TabControl
    {
    }
}
