/*
 * Color dialog subclass shown in the designer toolbox with ColorDialog's icon.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;


namespace Solsatro.ToolKit
{
    [ToolboxBitmapAttribute(typeof(ColorDialog))]
    public class FmColorDialog : ColorDialog
    {

    }
}
