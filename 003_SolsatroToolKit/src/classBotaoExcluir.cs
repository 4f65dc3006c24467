/*
 * Groups the Excluir button of an FmButtonBar as one expandable property grid entry. Enabled reads
 * and writes the button directly, and a true value is turned into false while permissao is false.
 * Visible is held in _visivel and copied to the bar's auxExcluir, and each change asks the bar to
 * rearrange its buttons through reorganizarClassBotao with the constructor's list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Solsatro.ToolKit
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class classBotaoExcluir
    {
        private FmButton buttonExcluir;
        private FmButtonBar barra;

        private bool _visivel;

        /// <summary>
        /// The same list object the caller passed is used from now on, and setting Visible at the
        /// end already rearranges the bar once.
        /// </summary>
        public classBotaoExcluir(FmButton entrada, FmButtonBar barra, ref List<Point> reflocalizacaoBotoes)
        {
            this.buttonExcluir = entrada;
            this.barra = barra;
            this.localizacaoBotoes = reflocalizacaoBotoes;

            this.Enabled = true;
            this.Visible = true;
        }

        List<Point> localizacaoBotoes = new List<Point>();
        private bool _permissao = true;

        [Description("Enabled")]
        [Category("Botão Excluir")]
        [DefaultValue(true)]
        public bool Enabled
        {
            get
            {
                return this.buttonExcluir.Enabled;
            }
            set
            {
                if (value && !this.permissao)
                    this.buttonExcluir.Enabled = false;
                else
                    this.buttonExcluir.Enabled = value;
            }
        }

        [Category("Botão Excluir")]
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
                this.buttonExcluir.Visible = this._visivel = value;
                barra.auxExcluir = value;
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
                // Revoking permission disables the button right away. Granting it again only
                // allows a later Enabled = true to take effect.
                if (!value)
                    this.Enabled = false;
                _permissao = value;
            }
        }
    }
}
