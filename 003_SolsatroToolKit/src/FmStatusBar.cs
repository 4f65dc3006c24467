using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Represents a bottom panel of a document.
    /// </summary>
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.StatusBar.bmp")]
    public class FmStatusBar : ToolStrip
    {
        /// <summary>
        /// Represents a bottom panel of a document.
        /// </summary>
        public FmStatusBar()
            : base()
        {
            // Keep these three values equal to the DefaultValue attributes below. The designer
            // skips writing a value equal to its DefaultValue, so a mismatch would lose that
            // setting when the form is reloaded.
            this.Dock = DockStyle.Bottom;
            this.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.RenderMode = ToolStripRenderMode.System;
        }

        /// <summary>
        /// Gets or sets the value indicating whether the StatusBar is docked on the bottom of the document
        /// </summary>
        [DefaultValue(DockStyle.Bottom)]
        new public DockStyle Dock
        {

            // Redeclared only to carry the DefaultValue attribute; reads and writes go straight to
            // the base property.
            get
            {
                return base.Dock;
            }
            set
            {
                base.Dock = value;
            }
        }

        /// <summary>
        /// Gets or sets the layout style of the StatusBar
        /// </summary>
        [DefaultValue(ToolStripLayoutStyle.Flow)]
        new public ToolStripLayoutStyle LayoutStyle
        {

            get
            {
                return base.LayoutStyle;
            }
            set
            {
                base.LayoutStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets render mode of the StatusBar
        /// </summary>
        [DefaultValue(ToolStripRenderMode.System)]
        new public ToolStripRenderMode RenderMode
        {
            get
            {
                return base.RenderMode;
            }
            set
            {
                base.RenderMode = value;
            }
        }
    }
}
