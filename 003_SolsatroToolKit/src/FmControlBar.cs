/*
 * Keeps a toolbar of four 27 × 25 buttons that lays the visible ones edge to edge in the fixed
 * order Ecrm, Video, Imprimir, Config, and shrinks its width to fit them. Visibility and enabled
 * state go through wrapper objects exposed as properties; the Imprimir wrapper, for one, writes
 * back its aux flag and calls reorganizarClassBotao. That method resizes the bar from the flag
 * count and moves each visible button into the next slot of localizacaoBotoes, a list the bar
 * shares with the wrappers by reference. The constructor builds the slot list before creating the
 * wrappers, and Load then fills captions, tooltips and images and rebuilds the slots from the
 * first visible button. Button clicks are re-raised as the bar's own events, and mouse enter and
 * leave keep per-button hover flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Diagnostics;

    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.controlBar.bmp")]
    public partial class FmControlBar : UserControl
    {
        /// <summary>
        /// Signature of the four click events; handlers receive the bar itself as sender, not the
        /// button that was clicked.
        /// </summary>
        public delegate void ClickHandler(object sender, EventArgs e);

        #region Variaveis
        /// <summary>
        /// Gap in pixels added at the bar's start and before each button; at 0 the buttons touch
        /// and a bar of n buttons is exactly n × 27 wide.
        /// </summary>
        private const int espacamentoBotoes = 0;
        /// <summary>
        /// First slot of localizacaoBotoes that the layout loops use; it stays 0, so every loop
        /// covers the whole list.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Height the bar is held to; redimensioarBarra clamps the stored height back to this value
        /// when it is above it.
        /// </summary>
        private int alturaPadrao = 25;
        private int larguraPadrao;
        private int larguraMin;
        private System.Drawing.Point sizeBarra;
        /// <summary>
        /// Width (X) and height (Y) of one button, matching the 27 × 25 the designer gives each
        /// button.
        /// </summary>
        private System.Drawing.Point sizeBotao = new System.Drawing.Point(27, 25);
        private System.Drawing.Point localizacao;
        private int anterior_posicaoX;
        private int anterior_posicaoY;
        private int anterior_largura;
        private int anterior_altura;
        private int anterior_qtdBotoesInvisible;
        /// <summary>
        /// Number of slots built in localizacaoBotoes and the button count behind the full width, 4
        /// × 27 = 108.
        /// </summary>
        private int qtdBotoes = 4;
        private int tempSize;
        /// <summary>
        /// Requested visibility of each button, kept apart from Control.Visible, which in WinForms
        /// also reads false while the parent is hidden; qtdBotoesVisible counts these flags to size
        /// the bar.
        /// </summary>
        public bool auxVideo;
        public bool auxEcrm;
        public bool auxConfig;
        public bool auxImprimir;
        /// <summary>
        /// Slot positions the visible buttons are moved into in order; the same list object is
        /// handed to every wrapper, so changes by the bar and by the wrappers land in one list.
        /// </summary>
        private List<System.Drawing.Point> localizacaoBotoes = new List<System.Drawing.Point>();
        private classBotaoVideo _BotaoVideo;
        private classBotaoImprimir _BotaoImprimir;
        private classBotaoConfig _BotaoConfig;
        private classBotaoEcrm _BotaoEcrm;
        #endregion

        /// <summary>
        /// Order matters here: the slot list must be filled before the wrappers are built, because
        /// the Imprimir wrapper's constructor sets Visible, which runs reorganizarClassBotao and
        /// reads slots by index.
        /// </summary>
        public FmControlBar()
        {
            InitializeComponent();
            // Computes the full width 0 + 4 × (0 + 27) = 108 and records the designer size as the
            // previous width and height.
            gerarSizeBarra();
            // Fills four slots at X = 27, 54, 81, 108, since each step adds the gap and a width
            // before storing; Load rewrites them later.
            criarLocationBotoes();
            // Set before the wrappers so the layout passes started from their constructors count
            // all four buttons as visible.
            auxVideo = true;
            auxEcrm = true;
            auxConfig = true;
            auxImprimir = true;

            // Each wrapper receives the shared slot list; the layout code it triggers works on the
            // cmd buttons directly, so it does not need the wrappers created after it.
            _BotaoVideo = new classBotaoVideo(this.cmdVideo, this, ref localizacaoBotoes);
            _BotaoImprimir = new classBotaoImprimir(this.cmdImprimir, this, ref localizacaoBotoes);
            _BotaoConfig = new classBotaoConfig(this.cmdConfig, this, ref localizacaoBotoes);
            _BotaoEcrm = new classBotaoEcrm(this.cmdEcrm, this, ref localizacaoBotoes);
            BackColor = System.Drawing.Color.Transparent;
            // Stores how many flags are false, which is 0 at this point.
            anterior_qtdBotoesInvisible = qtdBotoesVisible(false);
            // Goes through the wrapper-backed properties, so each visibility change refreshes the
            // aux flag and reruns the layout, and for Imprimir enabling is subject to its
            // permissao.
            ValorVisibleBotaoConfig = true;
            ValorEnableBotaoConfig = true;
            ValorVisibleBotaoImprimir = true;
            ValorEnableBotaoImprimir = true;
            ValorVisibleBotaoVideo = true;
            ValorEnableBotaoVideo = true;
            ValorVisibleBotaoEcrm = true;
            ValorEnableBotaoEcrm = true;
        }

        /// <summary>
        /// Makes the first reorganizarClassBotao call also run atualizarLocalizacaoBotoes once
        /// before the flag is cleared.
        /// </summary>
        bool primeiraVez = true;
        /// <summary>
        /// Runs after the constructor: captions, tooltips and images replace the designer's
        /// one-letter texts, then the slots are rebuilt from the visible buttons.
        /// </summary>
        private void FmControlBar_Load(object sender, EventArgs e)
        {
            buscarInformacaoDicionarioDados();
            localizarPrimeiroBotaoVisible();
            

        }

        /// <summary>
        /// Reads each button's caption, tooltip and image key from DDFmControlBar; the images are
        /// obtained through Utilitarios.getImageResources.
        /// </summary>
        private void buscarInformacaoDicionarioDados() {
            cmdVideo.Text = DDFmControlBar.VIDEO_CAPTION;
            cmdVideo.ToolTipText = DDFmControlBar.VIDEO_TOOLTIP;
            cmdVideo.Image = Utilitarios.getImageResources(DDFmControlBar.VIDEO_IMAGE);

            cmdImprimir.Text = DDFmControlBar.IMPRIMIR_CAPTION;
            cmdImprimir.ToolTipText = DDFmControlBar.IMPRIMIR_TOOLTIP;
            cmdImprimir.Image = Utilitarios.getImageResources(DDFmControlBar.IMPRIMIR_IMAGE);

            cmdConfig.Text = DDFmControlBar.CONFIG_CAPTION;
            cmdConfig.ToolTipText = DDFmControlBar.CONFIG_TOOLTIP;
            cmdConfig.Image = Utilitarios.getImageResources(DDFmControlBar.CONFIG_IMAGE);

            cmdEcrm.Text = DDFmControlBar.ECRM_CAPTION;
            cmdEcrm.ToolTipText = DDFmControlBar.ECRM_TOOLTIP;
            cmdEcrm.Image = Utilitarios.getImageResources(DDFmControlBar.ECRM_IMAGE);
        }

        /// <summary>
        /// Looks a button up by its designer Name; returns null for an unknown name or when that
        /// button's Visible is false, e.g. getButton("cmdVideo") after ValorVisibleBotaoVideo =
        /// false gives null.
        /// </summary>
        public Control getButton(string botaoName)
        {
            Control retorno = null;
            switch (botaoName)
            {
                case "cmdVideo":
                    if (this.cmdVideo.Visible)
                        retorno = this.cmdVideo;
                    break;
                case "cmdImprimir":
                    if (this.cmdImprimir.Visible)
                        retorno = this.cmdImprimir;
                    break;
                case "cmdConfig":
                    if (this.cmdConfig.Visible)
                        retorno = this.cmdConfig;
                    break;
                case "cmdEcrm":
                    if (this.cmdEcrm.Visible)
                        retorno = this.cmdEcrm;
                    break;

                default:
                    break;
            }
            return retorno;


        }

        /// <summary>
        /// Método para habilitar os botões de acordo com state
        /// </summary>
        /// <param name="state">STATE</param>
        public void gerenciarState(STATE state)
        {

            // NOVO and ALTERAR disable Config, Imprimir and Ecrm and leave Video as it is;
            // EXCLUIR, GRAVAR and CANCELAR change nothing.
            if (state == STATE.NOVO)
            {
                cmdConfig.Enabled = false;
                cmdImprimir.Enabled = false;
                cmdEcrm.Enabled = false;
            }
            else if (state == STATE.ALTERAR)
            {
                cmdConfig.Enabled = false;
                cmdImprimir.Enabled = false;
                cmdEcrm.Enabled = false;
            }
            else if (state == STATE.EXCLUIR)
            {

            }
            else if (state == STATE.GRAVAR)
            {

            }
            else if (state == STATE.CANCELAR)
            {

            }
            else if (state == STATE.INICIAL)
            {
                // INICIAL, NENHUM and EXIBICAO enable all four; these writes go to the buttons
                // directly, so the Imprimir wrapper's permissao is not consulted here.
                cmdEcrm.Enabled = cmdVideo.Enabled = cmdConfig.Enabled = cmdImprimir.Enabled = true;
            }
            else if (state == STATE.NENHUM)
            {
                cmdEcrm.Enabled = cmdVideo.Enabled = cmdConfig.Enabled = cmdImprimir.Enabled = true;
            }
            else if (state == STATE.EXIBICAO)
            {
                cmdEcrm.Enabled = cmdVideo.Enabled = cmdConfig.Enabled = cmdImprimir.Enabled = true;
            }
        }

        #region Métodos

        /// <summary>
        /// Appends qtdBotoes slots, each one gap plus a button width past the previous, giving X =
        /// 27, 54, 81, 108 at Y 0; it adds to the list rather than replacing it.
        /// </summary>
        private void criarLocationBotoes()
        {
            int cont = 0;
            for (int i = 0; i < qtdBotoes; i++)
            {
                cont = cont + espacamentoBotoes;
                cont = cont + sizeBotao.X;
                localizacaoBotoes.Add(new System.Drawing.Point(cont, 0));
            }
        }


        /// <summary>
        /// Full width for all qtdBotoes buttons: a leading gap plus one gap and one width per
        /// button, 0 + 4 × 27 = 108 with the current constants.
        /// </summary>
        private void gerarSizeBarra()
        {
            larguraPadrao = 0;
            larguraPadrao = larguraPadrao + (espacamentoBotoes);
            for (int i = 0; i < qtdBotoes; i++)
            {
                larguraPadrao = larguraPadrao + (espacamentoBotoes);
                larguraPadrao = larguraPadrao + sizeBotao.X;
            }
            sizeBarra = new System.Drawing.Point(larguraPadrao, sizeBotao.Y);
            anterior_posicaoX = 0;
            anterior_posicaoY = 0;
            // Records the current size as the previous one; right after InitializeComponent that
            // is 108 × 25, and this height is what redimensioarBarra later compares with
            // alturaPadrao.
            anterior_largura = this.Size.Width;
            anterior_altura = this.Size.Height;
        }

        /// <summary>
        /// Método para identifica o botão visivel pela ordem da lista para 
        /// reorganizar os botões
        /// </summary>
        private void localizarPrimeiroBotaoVisible()
        {
            // Finds the location of the first visible button in the fixed order Ecrm, Video,
            // Imprimir, Config; if none is visible it stays (0, 0).
            bool auxBotaoNaoEncontrado = true;
            localizacao = new System.Drawing.Point();
            Debug.Print("------------------------------------------");
            Debug.Print("Primeiro Botão Visible");
            if (cmdEcrm.Visible && auxBotaoNaoEncontrado) {
                localizacao = cmdEcrm.Location;
                auxBotaoNaoEncontrado = false;
            }
            if (cmdVideo.Visible && auxBotaoNaoEncontrado)
            {
                localizacao = cmdVideo.Location;
                auxBotaoNaoEncontrado = false;
            }
            if (cmdImprimir.Visible && auxBotaoNaoEncontrado)
            {
                localizacao = cmdImprimir.Location;
                auxBotaoNaoEncontrado = false;
            }
            if (cmdConfig.Visible && auxBotaoNaoEncontrado)
            {
                localizacao = cmdConfig.Location;
                auxBotaoNaoEncontrado = false;
            }
           
            // Only the Y of that location survives, because the loop below resets X to 0 at slot
            // 0.
            localizacaoBotoes[indice] = localizacao;
            
            // Rebuilds the slots as consecutive columns: slot 0 at X 0 and each next one 27
            // further, all at the found Y; with Ecrm at (-1, 0) the list becomes (0,0), (27,0),
            // (54,0), (81,0).
            for (int i = indice; i < localizacaoBotoes.Count; i++)
            {
                Debug.Print(System.Convert.ToString(localizacaoBotoes[i]));
                if (i > 0)
                {
                    localizacao.X = localizacao.X + sizeBotao.X;
                }
                else
                {
                    localizacao.X = 0;
                }
                localizacao.X = localizacao.X + espacamentoBotoes;
                localizacaoBotoes[i] = localizacao;
            }
            // Moves the visible buttons into the rebuilt slots, closing the gaps left by hidden
            // ones.
            reorganizarBotoes(ref localizacaoBotoes);
        }

        #region Properties
       /// <summary>
       /// Wrapper objects exposed read-only; callers change a button's settings through them
       /// instead of through the private cmd fields.
       /// </summary>
       [Browsable(true)]
        public classBotaoVideo BotaoVideo
        {
            get
            {
                return _BotaoVideo;
            }

        }

        [Browsable(true)]
        public classBotaoImprimir BotaoImprimir
        {
            get
            {
                return _BotaoImprimir;
            }

        }

        [Browsable(true)]
        public classBotaoConfig BotaoConfig
        {
            get
            {
                return _BotaoConfig;
            }

        }

        [Browsable(true)]
        public classBotaoEcrm BotaoEcrm
        {
            get
            {
                return _BotaoEcrm;
            }

        }

        /// <summary>
        /// Enabled and Visible pass-throughs to the wrappers, hidden from the property grid; the
        /// getters report the wrapper's values.
        /// </summary>
        [DefaultValue(true)] //Propriedade publica
        [Browsable(false)] 
        public bool ValorEnableBotaoVideo
        {
            get
            {
                return BotaoVideo.Enabled;
            }
            set
            {
                BotaoVideo.Enabled = value;
            }
        }

        [DefaultValue(true)] //Propriedade publica
        [Browsable(false)] 
        public bool ValorVisibleBotaoVideo
        {
            get
            {
                return BotaoVideo.Visible;
            }
            set
            {
                // Sets the flag here as well as through the wrapper, so the count used for the bar
                // width is current when the layout runs.
                auxVideo = value;
                BotaoVideo.Visible = value;
            }
        }

        [DefaultValue(true)] //Propriedade publica
        [Browsable(false)] 
        public bool ValorEnableBotaoImprimir
        {
            get
            {
                return BotaoImprimir.Enabled;
            }
            set
            {
                BotaoImprimir.Enabled = value;
            }
        }

        [Browsable(false)] 
        [DefaultValue(true)] //Propriedade publica
        public bool ValorVisibleBotaoImprimir
        {
            get
            {
                return BotaoImprimir.Visible;
            }
            set
            {
                auxImprimir = value;
                BotaoImprimir.Visible = value;
            }
        }

        [DefaultValue(true)] //Propriedade publica
        [Browsable(false)] 
        public bool ValorEnableBotaoConfig
        {
            get
            {
                return BotaoConfig.Enabled;
            }
            set
            {
                BotaoConfig.Enabled = value;
            }
        }

        [DefaultValue(true)] //Propriedade publica
        [Browsable(false)] 
        public bool ValorVisibleBotaoConfig
        {
            get
            {
                return BotaoConfig.Visible;
            }
            set
            {
                auxConfig = value;
                BotaoConfig.Visible = value;
            }
        }

        [Browsable(false)] 
        [DefaultValue(true)] //Propriedade publica
        public bool ValorEnableBotaoEcrm
        {
            get
            {
                return BotaoEcrm.Enabled;
            }
            set
            {
                BotaoEcrm.Enabled = value;
            }
        }

        [Browsable(false)] 
        [DefaultValue(true)] //Propriedade publica
        public bool ValorVisibleBotaoEcrm
        {
            get
            {
                return BotaoEcrm.Visible;
            }
            set
            {
                auxEcrm = value;
                BotaoEcrm.Visible = value;
            }
        }

        #endregion

        #region Métodos uso da Property
        /// <summary>
        /// Called by a wrapper after a visibility change: resizes the bar to the visible count,
        /// then moves the visible buttons into the slots.
        /// </summary>
        internal void reorganizarClassBotao(ref List<System.Drawing.Point> reflocalizacaoBotoes)
        {
            // Count of hidden buttons by the flags, stored as the previous hidden count once the
            // resize is done.
            int cont = qtdBotoesVisible(false);
            // Passes the current width, but unless the stored height is above alturaPadrao the
            // width becomes larguraMin; hiding Video, for example, leaves 3 buttons and an 81 × 25
            // bar.
            redimensioarBarra(this.Width, ref reflocalizacaoBotoes);
            anterior_qtdBotoesInvisible = cont;
            // Only on the first call, which happens inside the constructor, the slots are offset
            // by the negated tempSize before the normal layout.
            if (primeiraVez)
            {
                atualizarLocalizacaoBotoes(tempSize * -1, 0, ref reflocalizacaoBotoes);
                primeiraVez = false;
            }
            reorganizarBotoes(ref reflocalizacaoBotoes);
        }

        /// <summary>
        /// Adds valorX and valorY to every slot from indice on, then lays the buttons out again; it
        /// edits the bar's own list field, which the wrappers hold by reference.
        /// </summary>
        private void atualizarLocalizacaoBotoes(int valorX, int valorY, ref List<System.Drawing.Point> reflocalizacaoBotoes)
        {

            for (int i = indice; i < localizacaoBotoes.Count; i++)
            {
                localizacaoBotoes[i] = new System.Drawing.Point(localizacaoBotoes[i].X + valorX, localizacaoBotoes[i].Y + valorY);
            }
            reorganizarBotoes(ref localizacaoBotoes);
        }

        /// <summary>
        /// Método que reorganiza a localização dos botões.
        /// Chama a primeira vez para descobrir qual botão é o primeiro visível.
        /// Reorganiza os demais botões para suprir o lugar do botões invisiveis.
        /// </summary>
        private void reorganizarBotoes(ref List<System.Drawing.Point> reflocalizacaoBotoes)
        {
            // Walks the buttons in fixed order and gives each visible one the next slot, so hidden
            // buttons leave no gap; with Video hidden, Ecrm gets slot 0, Imprimir slot 1 and
            // Config slot 2, while Video keeps its old location.
            int cont = indice;
            if (cmdEcrm.Visible)
            {
                cmdEcrm.Location = reflocalizacaoBotoes[cont];
                cont += 1;
            }
            if (cmdVideo.Visible)
            {
                cmdVideo.Location = reflocalizacaoBotoes[cont];
                cont += 1;
            }
            if (cmdImprimir.Visible)
            {
                cmdImprimir.Location = reflocalizacaoBotoes[cont];
                cont += 1;
            }
            if (cmdConfig.Visible)
            {
                 // Config is last, so the counter needs no further step; with four slots and four
                 // buttons the index stays in range.
                 cmdConfig.Location = reflocalizacaoBotoes[cont];
            }
        }

        /// <summary>
        /// Counts the aux flags equal to valor: true gives the visible count, false the hidden
        /// count; it reads the flags, not Control.Visible.
        /// </summary>
        private int qtdBotoesVisible(bool valor)
        {
            int cont = 0;
            if (auxEcrm == valor) cont += 1;
            if (auxVideo == valor) cont += 1;
            if (auxImprimir == valor) cont += 1;
            if (auxConfig == valor) cont += 1;
            return cont;
        }

        /// <summary>
        /// Smallest width for the visible buttons: a leading gap plus one gap and one 27-pixel
        /// width per visible flag; 3 visible gives 81, none gives 0.
        /// </summary>
        private void calcularLarguraMin()
        {
            int qtdBotoesVisiveis = qtdBotoesVisible(true);
            larguraMin = 0;
            larguraMin = larguraMin + (espacamentoBotoes);
            for (int i = qtdBotoesVisiveis; i > 0; i--)
            {
                larguraMin = larguraMin + (espacamentoBotoes);
                larguraMin = larguraMin + sizeBotao.X;
            }
        }

        /// <summary>
        /// Método para redimensionar a barra. Aceita redução de tamanho na largura
        /// até um ponto determinado de acordo com o tamanho dos botões restantes.
        /// </summary>
        /// <param name="largura">Informa a largura de modo que o programador deseja.</param>
        private void redimensioarBarra(int largura, ref List<System.Drawing.Point> reflocalizacaoBotoes)
        {
            // Refreshes larguraMin from the flags before the width is chosen.
            calcularLarguraMin();
            // When the stored height is above alturaPadrao it is clamped to 25 and the requested
            // width is kept; otherwise the width is forced to larguraMin, so a manual resize snaps
            // back to the width of the visible buttons.
            if (alturaPadrao < anterior_altura || anterior_altura > alturaPadrao)
            {
                anterior_altura = alturaPadrao;
            }
            else
            {
                largura = larguraMin;
            }
            // Height comes from the stored value, not from the current size, so a height set from
            // outside is replaced. Setting Size raises Resize, which calls this method again; that
            // pass computes the same size, so no further Resize follows.
            this.Size = new System.Drawing.Size(largura, anterior_altura);
            anterior_posicaoX = this.Location.X;
            anterior_posicaoY = this.Location.Y;
            anterior_largura = largura;
            this.Invalidate();  
        }


        /// <summary>
        /// Any resize, from the designer, layout or code, goes through redimensioarBarra and is
        /// pulled back to larguraMin by the stored height.
        /// </summary>
        private void fmControlBar_Resize(object sender, EventArgs e)
        {
            redimensioarBarra(this.Size.Width, ref localizacaoBotoes);
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Re-raised from the button clicks with the bar as sender; nothing happens when no handler
        /// is attached.
        /// </summary>
        public event ClickHandler cmdVideoClick;
        public event ClickHandler cmdImprimirClick;
        public event ClickHandler cmdConfigClick;
        public event ClickHandler cmdEcrmClick;

        private void cmdVideo_Click(object sender, EventArgs e)
        {
            if (this.cmdVideoClick != null)
                this.cmdVideoClick(this, e);
        }
        private void cmdImprimi_Click(object sender, EventArgs e)
        {
            if (this.cmdImprimirClick != null)
                this.cmdImprimirClick(this, e);
        }

        private void cmdConfig_Click(object sender, EventArgs e)
        {
            if (this.cmdConfigClick != null)
                this.cmdConfigClick(this, e);
        }

        private void cmdEcrm_Click(object sender, EventArgs e)
        {
            if (this.cmdEcrmClick != null)
                this.cmdEcrmClick(this, e);
        }

        #endregion

        #region Propriedades EQ
        /// <summary>
        /// Hover flags set on MouseEnter and cleared on MouseLeave of each button; the setters are
        /// public, so outside code can change them as well.
        /// </summary>
        private bool _mouseOverCmdVideo;
        public bool mouseOverCmdVideo
        {
            get
            {
                return _mouseOverCmdVideo;
            }
            set
            {
                this._mouseOverCmdVideo = value;
            }
        }
        private bool _mouseOverCmdEcrm;
        public bool mouseOverCmdEcrm
        {
            get
            {
                return _mouseOverCmdEcrm;
            }
            set
            {
                this._mouseOverCmdEcrm = value;
            }
        }

        private bool _mouseOverCmdImprimir;
        public bool mouseOverCmdImprimir
        {
            get
            {
                return _mouseOverCmdImprimir;
            }
            set
            {
                this._mouseOverCmdImprimir = value;
            }
        }

        private bool _mouseOverCmdConfig;
        public bool mouseOverCmdConfig
        {
            get
            {
                return _mouseOverCmdConfig;
            }
            set
            {
                this._mouseOverCmdConfig = value;
            }
        }
        #endregion

        private void cmdVideo_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdVideo = true;
        }

        private void cmdEcrm_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdEcrm = true;
        }

        private void cmdImprimir_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdImprimir = true;
        }

        private void cmdConfig_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdConfig = true;
        }

        private void cmdEcrm_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdEcrm = false;
        }

        private void cmdVideo_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdVideo = false;
        }

        private void cmdImprimir_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdImprimir = false;
        }

        private void cmdConfig_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdConfig = false;
        }

    }
}
#endregion
