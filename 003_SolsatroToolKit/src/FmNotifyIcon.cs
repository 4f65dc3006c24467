using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Static helper that fills a NotifyIcon's menu, hover text and image in one call, shows it and
    /// returns it.
    /// </summary>
    public class FmNotifyIcon
    {
        #region "criar"
        /// <summary>
        /// Função que serve como construtor de um NotifyIcon
        /// permite criar um NotifyIcon através de código
        /// Obs: O ideal é criar no código
        /// </summary>
        /// <param name="contextMenuStrip">Objeto MenuStrip que será passado como contexto para o NotifyIcon</param>
        /// <param name="texto">String que será o texto que aparecerá como explicação</param>
        /// <param name="icone">Icone da aplicação</param>
        /// <returns>O NotifyIcon já visível, para o chamador escondê-lo e descartá-lo (Dispose) ao terminar</returns>
        public static NotifyIcon criar(ContextMenuStrip contextMenuStrip, String texto, Icon icone)
        {
            NotifyIcon notifyIcon = new NotifyIcon();
            notifyIcon.ContextMenuStrip = contextMenuStrip;
            // NotifyIcon.Text throws ArgumentException when longer than 63 characters.
            notifyIcon.Text = texto;            
            notifyIcon.Icon = icone;                                 
            notifyIcon.Visible = true;
            return notifyIcon;
        }
        #endregion
    }
}
