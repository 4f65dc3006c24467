/*
 * A fixed 16-pixel information icon that opens a modal message dialog when clicked. The
 * constructor sets the icon, size, tooltip and default dialog size, then wires its own handlers.
 * Enabling or disabling swaps between a normal and a greyed image, any resize is snapped back to
 * 16 by 16, and hovering shows a hand cursor. A click builds the dialog from RTF and SizeMessage.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Solsatro.ToolKit.Properties;

#endregion

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof (resfinder), "Solsatro.ToolKit.Resources.FmPictureInfo.bmp")]
    public class FmPictureInfo : FmPictureBox
    {
        public FmPictureInfo()
        {
            Image = Resources.ajuda16;
            // Set before the Resize handler is attached; after that, any other size is reset to 16
            // by 16.
            Size = new Size(16, 16);
            ToolTipText = "Informação";
            Resize += FmPictureHelp_Resize;
            MouseEnter += FmPictureHelp_MouseEnter;
            MouseLeave += FmPictureHelp_MouseLeave;
            Click += FmPictureHelp_Click;
            EnabledChanged += FmPictureInfo_EnabledChanged;
            // Default dialog size, passed to FRMMessage as in_Size on each click.
            SizeMessage = new Size(415, 238);
        }

        private void FmPictureInfo_EnabledChanged(object sender, EventArgs e)
        {
            if (Enabled)
            {
                Image = Resources.ajuda16;
            }
            else
            {
                Image = Resources.ajuda16_Disable;
            }
        }

        private Size _SizeMessage;
        private StringBuilder _RTF;

        /// <summary>
        /// Read on each click, so text assigned after construction shows the next time the dialog
        /// opens.
        /// </summary>
        public StringBuilder RTF
        {
            get { return _RTF; }
            set { _RTF = value; }
        }

        /// <summary>
        /// Browsable(false) hides this and the next two shadowing properties from the property
        /// grid, keeping the fixed size, tooltip and image out of designer editing.
        /// </summary>
        [DesignOnly(true)]
        [Browsable(false)]
        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        [Browsable(false)]
        [DesignOnly(true)]
        public new string ToolTipText
        {
            get { return base.ToolTipText; }
            set { base.ToolTipText = value; }
        }

        [Browsable(false)]
        [DesignOnly(true)]
        public new Image Image
        {
            get { return base.Image; }
            set { base.Image = value; }
        }

        [Browsable(true)]
        public Size SizeMessage
        {
            get { return _SizeMessage; }
            set { _SizeMessage = value; }
        }

        private void FmPictureHelp_Resize(object sender, EventArgs e)
        {
            // Setting Height or Width raises Resize again, but that second pass finds 16 and
            // changes nothing, so it does not recurse further.
            if (Height != 16) Height = 16;
            if (Width != 16) Width = 16;
        }

        private void FmPictureHelp_Click(object sender, EventArgs e)
        {
            FmPictureHelp_EventoClick();
        }

        /// <summary>
        /// Click always goes through this method, so an override replaces the dialog entirely. The
        /// dialog is modal, blocks until closed and is then disposed of.
        /// </summary>
        public virtual void FmPictureHelp_EventoClick()
        {
            using (FRMMessage mensagem = new FRMMessage(RTF)
                {
                    in_Size = SizeMessage,
                    in_title = "Informação",
                    Icon = Resources.AjudaIcone
                })
                mensagem.ShowDialog();
        }

        private void FmPictureHelp_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void FmPictureHelp_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
    }
}
