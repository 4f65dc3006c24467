/*
 * Enums for a message box: its kind, its result and its default button. The result and button
 * values are not consecutive, so compare them by member name.
 */
namespace Solsatro.ToolKit
{
    using System.Windows.Forms;

    public enum FmMessageTipo
    {
        Alerta = 1,
        Informacao = 2,
        Erro = 3,
        Confirmacao = 4,
        SimNaoCancelar = 5
    }

    public enum FmMessageBoxResultado
    {
        cmdOk = 1,
        cmdCancelar = 2,
        cmdSim = 6,
        cmdNao = 7
    }

    public enum FmMessageBotaoPadrao
    {
        botao1 = 0x0,
        botao2 = 0x100,
        botao3 = 0x200
    }
}
