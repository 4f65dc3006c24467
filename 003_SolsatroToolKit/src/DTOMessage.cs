using System;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Mensagem personalizada (text, tipo, botaoPadrao de Mensagens) com a exceção que a causou,
    /// para FmMessageBox.Show(DTOMessage).
    /// </summary>
    public class DTOMessage : Mensagens
    {
        private Exception _exception;

        public Exception exception
        {
            get { return _exception; }
            set { _exception = value; }
        }
    }
}
