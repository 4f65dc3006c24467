/*
 * Wraps one FmButton of an FmButtonBar so its Enabled, Visible and tooltip settings can be edited
 * as an expandable group in a property grid. Enabled is gated by a permission flag: while
 * permissao is false, requests to enable leave the button disabled. Changing Visible also informs
 * the bar and asks it to lay out its buttons again using the shared list of button positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class classBotaoNovo
    {
        private FmButton buttonNovo;
        private FmButtonBar barra;

        private bool _visivel;

        /// <summary>
        /// The position list object received here is the one later passed to the bar when it
        /// reorganizes. Setting Visible already triggers one relayout while the object is still
        /// being constructed.
        /// </summary>
        public classBotaoNovo(FmButton entrada, FmButtonBar barra, ref List<System.Drawing.Point> reflocalizacaoBotoes)
        {
            this.buttonNovo = entrada;
            this.barra = barra;
            this.localizacaoBotoes = reflocalizacaoBotoes;

            this.Enabled = true;
            this.Visible = true;
        }

        List<Point> localizacaoBotoes = new List<Point>();
        private bool _permissao = true;

        [Description("Enabled")]
        [Category("Botão Novo")]
        [DefaultValue(true)]
        public bool Enabled
        {
            get
            {
                return this.buttonNovo.Enabled;
            }
            set
            {
                // Permission wins: setting Enabled to true while permissao is false still yields a
                // disabled button.
                if (value && !this.permissao)
                    this.buttonNovo.Enabled = false;
                else
                    this.buttonNovo.Enabled = value;
            }
        }

        [Category("Botão Novo")]
        [DefaultValue(true)]
        [Description("Visible")]
        public bool Visible
        {
            get
            {
                return _visivel;
            }
            set
            {
                this.buttonNovo.Visible = this._visivel = value;
                barra.auxNovo = value;
                barra.reorganizarClassBotao(ref localizacaoBotoes);
            }
        }

        [Description("ToolTipText")]
        [Category("Botão Novo")]
        [DefaultValue("")]
        public String toolTipText
        {
            get
            {
                return this.buttonNovo.ToolTipText;
            }
            set
            {
                this.buttonNovo.ToolTipText = value;
            }
        }

        [Browsable(false)]
        public Point location
        {
            get
            {
                return this.buttonNovo.Location;
            }
            set
            {
                this.buttonNovo.Location = value;
            }
        }

        [Browsable(false)]
        public bool permissao
        {
            get
            {
                return _permissao;
            }
            set
            {
                // Revoking permission disables the button before the flag is stored. Granting it
                // again does not re-enable the button, so Enabled must be set afterwards.
                if (!value)
                    this.Enabled = false;
                _permissao = value;
            }
        }

    }
}
