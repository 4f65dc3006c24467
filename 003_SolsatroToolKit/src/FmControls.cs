/*
 * Thin subclasses of WinForms controls that turn on double buffering in their constructors to cut
 * repaint flicker. The panel and the flow panel also draw a one-pixel black outline in the
 * designer, so an empty container stays visible. At design time the picture box gives itself a
 * placeholder look: a white background, a stretched resource image, a border and a 100 by 100
 * size. It also paints a grey caption band over its lower quarter.
 */
namespace Solsatro.ToolKit
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

   

    public class reflectsPanel : Panel
    {
        public reflectsPanel()
        {
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (DesignMode)
            {
                Rectangle borderRectangle = ClientRectangle;
                // DrawRectangle with a one-pixel pen covers x through x+Width inclusive, so each
                // side is reduced by one. On a 200 by 100 client area the outline then spans
                // pixels 0..199 and 0..99, the last visible ones.
                borderRectangle.Width--;
                borderRectangle.Height--;
                e.Graphics.DrawRectangle(Pens.Black, borderRectangle);
            }
        }
    }

    public class reflectsTreeView : TreeView
    {
        public reflectsTreeView()
        {
            this.DoubleBuffered = true;

        }

    }

    public class reflectsFlowLayoutPanel : FlowLayoutPanel
    {
        public reflectsFlowLayoutPanel()
        {
            this.DoubleBuffered = true;
            this.FlowDirection = FlowDirection.LeftToRight;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (DesignMode)
            {
                Rectangle borderRectangle = ClientRectangle;
                // One is subtracted for the same reason as in the panel, so the right and bottom
                // edges of the outline stay inside the client area.
                borderRectangle.Width--;
                borderRectangle.Height--;
                e.Graphics.DrawRectangle(Pens.Black, borderRectangle);
            }
        }       
    }

    public class reflectsTextBox : TextBox
    {
        public reflectsTextBox()
        {
            this.DoubleBuffered = true;   
        }
    }

    public class reflectsNumericUpDown : NumericUpDown
    {
        public reflectsNumericUpDown()
        {
            this.DoubleBuffered = true;
        }
    }

    public class reflectsPictureBox : PictureBox
    {
        public reflectsPictureBox()
        {
            this.DoubleBuffered = true;

            // DesignMode is still false in the constructor (no Site yet), so the designer is
            // told apart by LicenseManager.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                this.BackColor = Color.White;
                this.BackgroundImage = Solsatro.ToolKit.Properties.Resources.img96x9632bits;
                this.BackgroundImageLayout = ImageLayout.Stretch;
                this.BorderStyle = BorderStyle.FixedSingle;
                this.SizeMode = PictureBoxSizeMode.CenterImage;
                this.Size = new Size(100, 100);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (DesignMode)
            {                
                // The brush is created and disposed on each paint. The stock Brushes.Black and
                // Pens.Black are shared and are not disposed.
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(192, 192, 192)))
                    e.Graphics.FillRectangle(brush, new Rectangle(0, 75, 100, 25));
                e.Graphics.DrawString("PictureBox", this.Font, Brushes.Black, new Point(0, 80));
            }
        }
    }

    public class reflectsCheckBox : CheckBox
    {
        public reflectsCheckBox()
        {
            this.DoubleBuffered = true;
        }
    }
}
