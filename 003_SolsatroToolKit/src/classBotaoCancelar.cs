/*
 * Groups the Cancelar button of an FmButtonBar as one expandable property grid entry. The button's
 * own Enabled is the stored value, forced to false whenever permissao is false. Visible sits in
 * _visivel and is mirrored to the bar's auxCancelar, and every set then calls
 * reorganizarClassBotao with the position list handed to the constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Solsatro.ToolKit
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class classBotaoCancelar
    {
        private FmButton buttonCancelar;
        private FmButtonBar barra;

        private bool _visivel;

        /// <summary>
        /// Only the reference to the caller's list is kept, and the final Visible assignment
        /// already triggers one re-layout of the bar.
        /// </summary>
        public classBotaoCancelar(FmButton entrada, FmButtonBar barra, ref List<Point> reflocalizacaoBotoes)
        {
            this.buttonCancelar = entrada;
            this.barra = barra;
            this.localizacaoBotoes = reflocalizacaoBotoes;

            this.Enabled = true;
            this.Visible = true;
        }

        List<Point> localizacaoBotoes = new List<Point>();
        private bool _permissao = true;

        [Description("Enabled")]
        [Category("Botão Cancelar")]
        [DefaultValue(true)]
        public bool Enabled
        {
            get
            {
                return this.buttonCancelar.Enabled;
            }
            set
            {
                if (value && !this.permissao)
                    this.buttonCancelar.Enabled = false;
                else
                    this.buttonCancelar.Enabled = value;
            }
        }

        [Category("Botão Cancelar")]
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
                this.buttonCancelar.Visible = this._visivel = value;
                barra.auxCancelar = value;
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
                // Setting permissao to false switches the button off first. Setting it back to
                // true does not switch it on; Enabled has to be set again.
                if (!value)
                    this.Enabled = false;
                _permissao = value;
            }
        }
    }
}
