/*
 * A tree node that starts white with black text. Its new BackColor and ForeColor are stored values
 * kept separate from the base colours.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;

namespace Solsatro.ToolKit
{
    public class FmTreeNode : TreeNode
    {
        public FmTreeNode() {

            base.BackColor = Color.White;
            base.ForeColor = Color.Black;            
        }

        new public Color BackColor { get; set; }
        new public Color ForeColor { get; set; }

    }
}
