using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Grade ligada a um FmNavBar; atualizarFmNavBar fica false enquanto o FmNavBar move a seleção.
    /// </summary>
    public class FmGridView : DataGridView
    {
        private bool _atualizarFmNavBar = true;

        public bool atualizarFmNavBar
        {
            get { return _atualizarFmNavBar; }
            set { _atualizarFmNavBar = value; }
        }
    }
}
