/*
 * Wrapper over MessageBox.Show in which the message kind picks the buttons, icon and Portuguese
 * title. The default-button and result enums are converted by plain casts to and from the standard
 * ones. The single-argument overload and the DTOMessage overload both end in the three-argument
 * one.
 */
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Caixa de mensagem padrão da biblioteca. Os valores de FmMessageBotaoPadrao e
    /// FmMessageBoxResultado são os de MessageBoxDefaultButton e DialogResult.
    /// </summary>
    public class FmMessageBox
    {
        public static FmMessageBoxResultado Show(string mensagem, FmMessageTipo tipo, FmMessageBotaoPadrao botaoPadrao)
        {
            // Informacao, and any kind not listed below, keeps these defaults: an OK button only
            // and the information icon.
            MessageBoxButtons botoes = MessageBoxButtons.OK;
            MessageBoxIcon icone = MessageBoxIcon.Information;
            string titulo = "Informação";
            switch (tipo)
            {
                case FmMessageTipo.Alerta:
                    icone = MessageBoxIcon.Warning;
                    titulo = "Alerta";
                    break;
                case FmMessageTipo.Erro:
                    icone = MessageBoxIcon.Error;
                    titulo = "Erro";
                    break;
                case FmMessageTipo.Confirmacao:
                    botoes = MessageBoxButtons.YesNo;
                    icone = MessageBoxIcon.Question;
                    titulo = "Confirmação";
                    break;
                case FmMessageTipo.SimNaoCancelar:
                    botoes = MessageBoxButtons.YesNoCancel;
                    icone = MessageBoxIcon.Question;
                    titulo = "Confirmação";
                    break;
            }
            // The result is the button the user pressed, cast to the library's enum. With only an
            // OK button, that result is OK.
            return (FmMessageBoxResultado)MessageBox.Show(mensagem, titulo, botoes, icone, (MessageBoxDefaultButton)botaoPadrao);
        }

        public static FmMessageBoxResultado Show(string mensagem)
        {
            return Show(mensagem, FmMessageTipo.Informacao, FmMessageBotaoPadrao.botao1);
        }

        /// <summary>
        /// Com exceção, mostra o texto seguido da mensagem da exceção.
        /// </summary>
        public static FmMessageBoxResultado Show(DTOMessage mensagem)
        {
            string texto = mensagem.text;
            // With text "Falha" and an exception message "Timeout", the text becomes
            // "Falha\nTimeout". If the text is empty or null, Trim drops the leading line break.
            if (mensagem.exception != null)
                texto = (texto + "\n" + mensagem.exception.Message).Trim();
            return Show(texto, mensagem.tipo, mensagem.botaoPadrao);
        }
    }
}
