/*
 * Read-only dialog that shows RTF text above a single OK button. The caller passes the text to the
 * constructor, then sets the title and size through in_title and in_Size before showing it.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Janela que mostra um texto RTF (ajuda do FmPictureInfo), com título e tamanho dados pelo chamador.
    /// </summary>
    public class FRMMessage : FmForm
    {
        private RichTextBox rtbMensagem;
        private FmButton cmdOk;

        public FRMMessage(StringBuilder rtf)
        {
            rtbMensagem = new RichTextBox();
            cmdOk = new FmButton();
            SuspendLayout();

            rtbMensagem.Dock = DockStyle.Fill;
            rtbMensagem.ReadOnly = true;
            rtbMensagem.BackColor = Color.White;
            rtbMensagem.BorderStyle = BorderStyle.None;
            // A null builder leaves the box empty instead of failing on ToString.
            if (rtf != null)
                rtbMensagem.Rtf = rtf.ToString();

            cmdOk.Dock = DockStyle.Bottom;
            cmdOk.Height = 30;
            cmdOk.Text = "OK";
            cmdOk.DialogResult = DialogResult.OK;

            Controls.Add(rtbMensagem);
            Controls.Add(cmdOk);
            // Enter and Escape both press OK, so either key closes the dialog with
            // DialogResult.OK.
            AcceptButton = cmdOk;
            CancelButton = cmdOk;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        public Size in_Size
        {
            get { return Size; }
            set { Size = value; }
        }

        public string in_title
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
