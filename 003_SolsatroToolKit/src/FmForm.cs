/*
 * Form base that can remove the window's close button and swallow Alt+F4. The close button is
 * controlled through the window class style, which takes effect when the handle is created. Alt+F4
 * is intercepted key by key, before normal command processing.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Form padrão da biblioteca: permite desabilitar o botão fechar (X) e o Alt+F4.
    /// </summary>
    public class FmForm : Form
    {
        /// <summary>
        /// Class style that disables the close box (X) in the title bar.
        /// </summary>
        private const int CS_NOCLOSE = 0x200;
        private bool _CloseBox = true;
        /// <summary>
        /// Defaults to true, so every derived form blocks Alt+F4 unless it is set otherwise.
        /// </summary>
        private bool _DesabilitarAltF4 = true;

        [DefaultValue(true)]
        [Description("Habilita o botão fechar (X) da janela")]
        public bool CloseBox
        {
            get { return _CloseBox; }
            set
            {
                _CloseBox = value;
                // O estilo da janela só é lido ao criá-la.
                if (IsHandleCreated) RecreateHandle();
            }
        }

        [DefaultValue(true)]
        [Description("Impede que a janela seja fechada com Alt+F4")]
        public bool DesabilitarAltF4
        {
            get { return _DesabilitarAltF4; }
            set { _DesabilitarAltF4 = value; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (!_CloseBox) cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled, so the form never receives the close
            // command from it.
            if (DesabilitarAltF4 && keyData == (Keys.Alt | Keys.F4)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
