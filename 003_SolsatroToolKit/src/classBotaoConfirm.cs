/*
 * Wraps an FmButton and exposes its Enabled, ToolTipText and Location as properties that read and
 * write the button directly, so no copy of them is kept here. The ExpandableObjectConverter lets
 * the property grid show it as an expandable sub-object.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Solsatro.ToolKit
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class classBotaoConfirm
    {
        
        private FmButton buttonConfirmar;
        private FmConfirmBar barra;

        public classBotaoConfirm(FmButton entrada, FmConfirmBar barra)
        {
            // entrada must not be null: every property dereferences it, starting with the Enabled
            // set in this constructor.
            buttonConfirmar = entrada;
            this.barra = barra;
            // The passed button is enabled on construction, whatever state it had.
            Enabled = true;
        }

        [Category("Botão Sair")]
        [DefaultValue(true)]
        [Description("Enabled")]
        public bool Enabled
        {
            get
            {
                return buttonConfirmar.Enabled;
            }
            set
            {
                buttonConfirmar.Enabled = value;
            }
        }
        private bool _visivel;



        [DefaultValue("")]
        [Description("ToolTipText")]
        [Category("Botão Confirmar")]
        public string toolTipText
        {
            get
            {
                return buttonConfirmar.ToolTipText;
            }
            set
            {
                buttonConfirmar.ToolTipText = value;
            }
        }

        [Browsable(false)]
        public Point location
        {
            get
            {
                return buttonConfirmar.Location;
            }
            set
            {
                buttonConfirmar.Location = value;
            }
        }



    }
}
