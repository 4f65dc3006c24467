/*
 * Wraps the print button of an FmControlBar so its settings appear in the property grid as one
 * expandable object. Enabled is gated by permissao, and setting Visible stores the value, updates
 * the bar's auxImprimir flag and asks the bar to lay its buttons out again. The slot list it
 * passes is the bar's own, held here by reference.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Solsatro.ToolKit
{
    using System.ComponentModel;

    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class classBotaoImprimir
    {
        private FmButton buttonImprimir;
        private FmControlBar barra;
        private bool _visivel;
        /// <summary>
        /// Replaced in the constructor by the bar's list, so this initial list is dropped and both
        /// objects edit the same one.
        /// </summary>
        private List<System.Drawing.Point> localizacaoBotoes = new List<System.Drawing.Point>();
        private bool _permissao = true;
        
        public classBotaoImprimir(FmButton entrada, FmControlBar barra, ref List<System.Drawing.Point> reflocalizacaoBotoes)
        {
            buttonImprimir = entrada;
            this.barra = barra;
            localizacaoBotoes = reflocalizacaoBotoes;
            this.Enabled = true;
            this.Visible = true;
        }

        [DefaultValue(true)]
        [Category("Botão Imprimir")]
        [Description("Enabled")]
        public bool Enabled
        {
            get {
                return buttonImprimir.Enabled;
            }
            set {
                
                // Enabling is refused while permissao is false; disabling always goes through.
                if (value == true && permissao != true)
                    buttonImprimir.Enabled = false;
                else
                    buttonImprimir.Enabled = value;
            }
        }

        [Description("Visible")]
        [Category("Botão Imprimir")]
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                // Returns the last value set, not buttonImprimir.Visible, so it stays true while
                // the bar itself is hidden.
                return _visivel;
            }
            set {
                buttonImprimir.Visible = _visivel = value;
                barra.auxImprimir = value;
                barra.reorganizarClassBotao(ref localizacaoBotoes);
            }
        }
        [DefaultValue("")]
        [Description("ToolTipText")]
        [Category("Botão Imprimir")]    
        public String toolTipText
        {
            get {
                return buttonImprimir.ToolTipText;
            }
            set {
                buttonImprimir.ToolTipText = value;
            }
        }

        [Browsable(false)]
        /// <summary>
        /// Retorna a localizacao do botao imprimir para uso interno
        /// </summary>
        public Point location
        {
            get
            {
                return buttonImprimir.Location;
            }
            set
            {
                buttonImprimir.Location = value;
            }
        }

        [Browsable(false)]
        /// <summary>
        /// Valor false nega a habilitação do botão mesmo se a propriedade estiver true.
        /// </summary>
        public bool permissao
        {
            get
            {
                return _permissao;
            }
            set
            {
                // Revoking disables the button at once, before _permissao changes; granting it
                // back does not re-enable the button, Enabled has to be set again.
                if (value != true) this.Enabled = false;
                _permissao = value;
            }
        }
    }
}
