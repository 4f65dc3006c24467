namespace Solsatro.ToolKit
{
    /// <summary>
    /// Barra de confirmação, dona do classBotaoConfirm.
    /// </summary>
    public class FmConfirmBar : FmPadraoBar
    {
    }
}
