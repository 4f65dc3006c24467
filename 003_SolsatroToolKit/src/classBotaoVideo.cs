/*
 * Wraps the video button of an FmControlBar so the property grid shows its settings as one
 * expandable group. A true Enabled is refused while permissao is false, and the button's own
 * Enabled is the stored state. Visible has its own field, is echoed to the bar's auxVideo, and
 * each set is followed by reorganizarClassBotao over the shared position list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Botão de vídeo do FmControlBar, agrupado no property grid.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class classBotaoVideo
    {
        private FmButton buttonVideo;
        private FmControlBar barra;
        private bool _visivel;
        private List<Point> localizacaoBotoes = new List<Point>();
        private bool _permissao = true;

        /// <summary>
        /// The list passed by ref is stored as the same object, and the Visible set at the end runs
        /// the first reorganization.
        /// </summary>
        public classBotaoVideo(FmButton entrada, FmControlBar barra, ref List<Point> reflocalizacaoBotoes)
        {
            this.buttonVideo = entrada;
            this.barra = barra;
            this.localizacaoBotoes = reflocalizacaoBotoes;
            this.Enabled = true;
            this.Visible = true;
        }

        [Description("Enabled")]
        [Category("Botão Video")]
        [DefaultValue(true)]
        public bool Enabled
        {
            get { return buttonVideo.Enabled; }
            set
            {
                if (value && !this.permissao)
                    this.buttonVideo.Enabled = false;
                else
                    this.buttonVideo.Enabled = value;
            }
        }

        [Description("Visible")]
        [Category("Botão Video")]
        [DefaultValue(true)]
        public bool Visible
        {
            get { return _visivel; }
            set
            {
                buttonVideo.Visible = _visivel = value;
                barra.auxVideo = value;
                barra.reorganizarClassBotao(ref localizacaoBotoes);
            }
        }

        [Browsable(false)]
        public bool permissao
        {
            get { return this._permissao; }
            set
            {
                // False disables the button before the flag is stored. True leaves the button as
                // it was until Enabled is set again.
                if (!value)
                    this.Enabled = false;
                this._permissao = value;
            }
        }
    }
}
