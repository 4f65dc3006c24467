/*
 * Group box that adds no behavior to the standard GroupBox.
 */
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    public class FmGroupBox : GroupBox
    {
    }
}
