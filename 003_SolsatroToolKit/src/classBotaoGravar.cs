using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Define as propriedades do botão gravar.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class classBotaoGravar
    {
        /// <summary>
        /// Referencia de FmButton que é o FmButtonSave
        /// </summary>
        FmButton buttonGravar;

        FmButtonBar barra;

        /// <summary>
        /// Indica se o botão está visível.
        /// </summary>
        private bool _visivel;

        private List<System.Drawing.Point> localizacaoBotoes = new List<System.Drawing.Point>();

        /// <summary>
        /// Indica se o formulário tem a permissão para fazer alterações.
        /// </summary>
        private bool _permissao = true;


        /// <summary>
        /// Construtor padrão do botão de gravar.
        /// </summary>
        /// <param name="entrada">Pega a referência do botão de gravação para inicializar sendo um FmButton</param>
        public classBotaoGravar(FmButton entrada, FmButtonBar barra, ref List<System.Drawing.Point> reflocalizacaoBotoes)
        {
            buttonGravar = entrada;
            this.barra = barra;
            // Keeps the caller's list object itself, so changes made to it here or by the caller
            // are seen by both.
            localizacaoBotoes = reflocalizacaoBotoes;

            // Passes through the permission check, which is still true by default at this point.
            Enabled = true;
            // This also makes the bar rearrange its buttons during construction, so barra must
            // already be set.
            Visible = true;
        }

        /// <summary>
        /// Alterna entre ligado e desligado
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Enabled")]
        [System.ComponentModel.Category("Botão Gravar")]
        public bool Enabled
        {
            get
            {
                return buttonGravar.Enabled;
            }
            //Verifica se a permissão é falsa caso seja ele não permite a utilização do botão.
            set
            {
                // Without edit permission, any request to enable leaves the button disabled.
                // Requests to disable always pass through.
                if(value && !permissao)
                    buttonGravar.Enabled = false;      
                else
                    buttonGravar.Enabled = value;
            }
        }

        /// <summary>
        /// Alterna entre mostrado e oculto
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Botão Gravar")]
        [System.ComponentModel.Description("Visible")]
        public bool Visible
        {
            get
            {
                return _visivel;
            }
            set
            {
                // The getter returns this stored flag rather than reading the button back.
                buttonGravar.Visible = _visivel = value;
                // The bar's flag is set before the rearrangement so it runs with the new state.
                barra.auxGravar = value;
                
                barra.reorganizarClassBotao(ref localizacaoBotoes);

            }
        }

        /// <summary>
        /// Uma frase que será apresentada quando o cursor do mouse estiver em cima do componente por alguns segundos.
        /// </summary>
        [System.ComponentModel.Category("Botão Gravar")]
        [System.ComponentModel.Description("ToolTipText")]
        [System.ComponentModel.DefaultValue("")]
        public string toolTipText
        {
            get
            {
                return buttonGravar.ToolTipText;
            }
            set
            {
                buttonGravar.ToolTipText = value;
            }
        }

        /// <summary>
        /// Posição onde o componente será representado no eixo X e Y
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Point location
        {
            get
            {
                return buttonGravar.Location;
            }
            set
            {
                buttonGravar.Location = value;
            }
        }

        /// <summary>
        /// Esta propriedade indica se o formulário tem a permissão para fazer alterações.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool permissao
        {
            set
            {
                //Caso a permissão recebida seja false o botão é desligado.
                if(!value)
                    Enabled = false;
                _permissao = value;
            }
            get
            {
                return _permissao;
            }
        }
    }
}
