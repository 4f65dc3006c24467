using System.ComponentModel;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Base das barras que têm o botão Sair (classBotaoSair).
    /// </summary>
    public class FmPadraoBar : UserControl
    {
        /// <summary>
        /// Visibilidade do botão Sair, mantida pelo classBotaoSair.
        /// </summary>
        public bool auxSair;

        private bool _associateCloseForm;

        /// <summary>
        /// Quando true, o botão fechar (X) do FmForm que contém a barra acompanha o Enabled do botão Sair.
        /// </summary>
        [DefaultValue(false)]
        [Description("O botão fechar (X) do formulário acompanha o botão Sair")]
        public bool associateCloseForm
        {
            get { return _associateCloseForm; }
            set { _associateCloseForm = value; }
        }
    }
}
