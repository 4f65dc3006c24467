/*
 * Wraps one configuration button of a control bar so that its settings appear as an expandable
 * group in a property grid. Enabled, ToolTipText and location pass straight through to the wrapped
 * button. Visible also stores its value, copies it to the bar's auxConfig and asks the bar to
 * reorganise the shared list of button positions. permissao acts as a gate that keeps the button
 * disabled while it is false. The constructor assigns Enabled and then Visible, so constructing an
 * instance already triggers a reorganisation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class classBotaoConfig
    {

        /// <summary>
        /// The caller's list object is stored itself, not copied, so reorganisations edit that same
        /// list. The ref keyword would only let this constructor reassign the caller's variable.
        /// </summary>
        public classBotaoConfig(FmButton entrada, FmControlBar barra, ref List<Point> reflocalizacaoBotoes)
        {
            this.buttonConfig = entrada;
            this.barra = barra;
            this.localizacaoBotoes = reflocalizacaoBotoes;
            this.Enabled = true;
            this.Visible = true;

        }

        private FmButton buttonConfig;
        private FmControlBar barra;        
        private bool _visivel;
        private List<Point> localizacaoBotoes = new List<Point>();
        private bool _permissao = true;


        /// <summary>
        /// Enabled do Botão de Configuração.
        /// </summary>                        
        [Description("Enabled")]
        [Category("Botão Config")]
        [DefaultValue(true)]
        public bool Enabled
        {
            get { return buttonConfig.Enabled; }
            set
            {
                // Enabling is refused while permissao is false, which leaves the button disabled.
                // Disabling always goes through.
                if (value == true && this.permissao == false)
                    this.buttonConfig.Enabled = false;
                else
                    this.buttonConfig.Enabled = value;
            }
        }

        /// <summary>
        /// Visible do Botão de Configuração.
        /// </summary>                        
        [Description("Visible")]
        [Category("Botão Config")]
        [DefaultValue(true)]
        public bool Visible
        {
            // Returns the stored flag rather than the button's Visible, which in WinForms reports
            // false whenever a parent control is hidden.
            get { return _visivel; }
            set 
            {
                buttonConfig.Visible = _visivel = value;
                barra.auxConfig = value;
                barra.reorganizarClassBotao(ref localizacaoBotoes);
            }
        }
        /// <summary>
        /// Texto do tooltip do Botão de Configuração.
        /// </summary>                                
        [DefaultValue("")]
        [Category("Botão Config")]
        [Description("ToolTipText")]
        public string toolTipText
        {
            get { return buttonConfig.ToolTipText; }
            set { buttonConfig.ToolTipText = value; }
        }

        [Browsable(false)]
        public Point location
        {
            get { return this.buttonConfig.Location; }
            set { this.buttonConfig.Location = value; }
        }
        
        [Browsable(false)]
        public bool permissao
        {
            get { return this._permissao; }
            set 
            {
                // Clearing permissao disables the button before the flag is stored. Setting
                // permissao back to true does not re-enable the button, so Enabled must be set
                // again afterwards.
                if (value == false)
                    this.Enabled = false;
                this._permissao = value; 
            }
        }

     
    }


}
