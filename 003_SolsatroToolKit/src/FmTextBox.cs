using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Caixa de texto da biblioteca (reflectsTextBox); o Enter passa ao próximo campo, exceto em
    /// multiline (simulaTAB).
    /// </summary>
    public class FmTextBox : reflectsTextBox
    {
        public FmTextBox()
        {
            this.KeyDown += new KeyEventHandler(simulaTAB.emulaTab);
        }
    }
}
