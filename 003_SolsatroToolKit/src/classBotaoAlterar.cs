/*
 * Groups the Alterar button of an FmButtonBar as one expandable entry in the property grid.
 * Enabled is stored in the button itself but is held false while permissao is false. Visible is
 * kept in its own field and copied to the bar's auxAlterar, and every change to it is followed by
 * reorganizarClassBotao over the list given to the constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Solsatro.ToolKit
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class classBotaoAlterar
    {
        private FmButton buttonAlterar;
        private FmButtonBar barra;

        private bool _visivel;

        /// <summary>
        /// The caller's list object itself is kept, not a copy, and the closing Visible set already
        /// runs a first re-layout.
        /// </summary>
        public classBotaoAlterar(FmButton entrada, FmButtonBar barra, ref List<Point> reflocalizacaoBotoes)
        {
            this.buttonAlterar = entrada;
            this.barra = barra;
            this.localizacaoBotoes = reflocalizacaoBotoes;

            this.Enabled = true;
            this.Visible = true;
        }

        List<Point> localizacaoBotoes = new List<Point>();
        private bool _permissao = true;

        [Description("Enabled")]
        [Category("Botão Alterar")]
        [DefaultValue(true)]
        public bool Enabled
        {
            get
            {
                return this.buttonAlterar.Enabled;
            }
            set
            {
                if (value && !this.permissao)
                    this.buttonAlterar.Enabled = false;
                else
                    this.buttonAlterar.Enabled = value;
            }
        }

        [Category("Botão Alterar")]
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
                this.buttonAlterar.Visible = this._visivel = value;
                barra.auxAlterar = value;
                barra.reorganizarClassBotao(ref localizacaoBotoes);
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
                // Withdrawing permission disables the button at once. Restoring it leaves the
                // button disabled until Enabled is set to true again.
                if (!value)
                    this.Enabled = false;
                _permissao = value;
            }
        }
    }
}
