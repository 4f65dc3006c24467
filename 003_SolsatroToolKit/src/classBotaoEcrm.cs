using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Solsatro.ToolKit {
    /// <summary>
    /// Classe relacionada ao FmControlBar. Faz a inteface de alguns parâmetros do botão ecrm com as configurações que o usuário deseja.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class classBotaoEcrm {

        /// <summary>
        /// The list arrives by ref, but only the list instance is kept. Later reorganizations act
        /// on the list the caller holds, not on a copy.
        /// </summary>
        private FmButton buttonEcrm;
        private FmControlBar barra;
        private bool _visivel;
        private List<Point> localizacaoBotoes = new List<Point>();
        private bool _permissao = true;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="entrada">FmButton que está representando a classe.</param>
        /// <param name="barra">A barra de controle</param>
        /// <param name="reflocalizacaoBotoes">Localização dos botões</param>
        public classBotaoEcrm(FmButton entrada, FmControlBar barra, ref List<Point> reflocalizacaoBotoes) {
            this.buttonEcrm = entrada;
            this.barra = barra;
            this.localizacaoBotoes = reflocalizacaoBotoes;
            // Enabled is set before Visible while _permissao is still true, so the button starts
            // enabled. The Visible setter calls barra.reorganizarClassBotao, so barra must not be
            // null here.
            this.Enabled = true;
            this.Visible = true;
        }
        [Category("Botão Ecrm"), Description("Enabled"), DefaultValue(true)]
        public bool Enabled {
            get { return this.buttonEcrm.Enabled; }
            set {
                // Enabling is refused while permission is off, but disabling always goes through.
                // The getter reads the button, so after setting true without permission Enabled
                // reads false.
                if (value && !this.permissao)
                    this.buttonEcrm.Enabled = false;
                else
                    this.buttonEcrm.Enabled = value;
            }
        }

        /// <summary>
        /// Propriedade que diz respeito à visibilidade do objeto FmButton. Determina se este aparecerá na barra de controle.
        /// </summary>
        [Category("Botão Ecrm"), DefaultValue(true), Description("Visible")]
        public bool Visible {
            // Returns the stored flag rather than buttonEcrm.Visible, which in Windows Forms reads
            // false while any parent is hidden.
            get { return this._visivel; }
            set {
                this.buttonEcrm.Visible = this._visivel = value;
                this.barra.auxEcrm = value;
                // Runs on every set, even when the value is unchanged.
                this.barra.reorganizarClassBotao(ref this.localizacaoBotoes);
            }
        }

        /// <summary>
        /// Texto que aparecerá quando o mouse passar sobre o botão.
        /// </summary>
        [Category("Botão Ecrm"), Description("ToolTipText"), DefaultValue("")]
        public string toolTipText {
            get { return this.buttonEcrm.ToolTipText; }
            set { this.buttonEcrm.ToolTipText = value; }
        }

        /// <summary>
        /// Localização do objeto FmButton.
        /// </summary>
        [Browsable(false)]
        public Point location {
            get { return this.buttonEcrm.Location; }
            set { this.buttonEcrm.Location = value; }
        }

        /// <summary>
        /// Propriedade que diz quem tem permissão para usar determinado objeto.
        /// Relacionada com o MdiParent e permissões dos usuários.
        /// </summary>
        [Browsable(false)]
        public bool permissao {
            get { return this._permissao; }
            set {
                // Revoking permission disables the button, but restoring it does not re-enable it;
                // Enabled has to be set to true again afterwards.
                if (!value) 
                    this.Enabled = false;
                this._permissao = value;
            }
        }
    }
}
