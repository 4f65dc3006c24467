/*
 * A user control that lines up six command buttons (novo, alterar, excluir, gravar, cancelar,
 * sair) in a strip, re-raises their clicks as its own events, and switches them on or off by form
 * state. The constructor computes slot positions and a default bar size from DDFmButtonBar
 * constants, then wraps each button in a classBotao* object that receives the shared
 * localizacaoBotoes list by ref. On Load it fills captions, tooltips and images and packs the
 * visible buttons to the left. On Resize, and through reorganizarClassBotao, it recomputes the
 * width from how many aux* visibility flags are true and reassigns button locations slot by slot.
 * gerenciarState can also enable or disable a linked FmNavBar.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.buttonbar.bmp")]
    public partial class FmButtonBar : FmPadraoBar
    {
        /// <summary>
        /// Stays true until the first reorganizarClassBotao call, so the slot list is shifted by
        /// -tempSize only on that first call.
        /// </summary>
        private bool primeiraVez = true;

        /// <summary>
        /// Standard bar height. When the recorded height exceeds it, redimensioarBarra clamps the
        /// height to this value.
        /// </summary>
        private int alturaPadrao;
        /// <summary>
        /// Width needed for every slot, computed by gerarSizeBarra as ESPACAMENTO_BOTOES + n *
        /// (ESPACAMENTO_BOTOES + button width).
        /// </summary>
        private int larguraPadrao;
        /// <summary>
        /// Width needed by the currently visible buttons only. calcularLarguraMin recomputes it
        /// before every resize.
        /// </summary>
        private int larguraMin;

        /// <summary>
        /// Last location and size recorded by gerarSizeBarra and redimensioarBarra. anterior_altura
        /// is the height that redimensioarBarra applies.
        /// </summary>
        private int anterior_posicaoX;
        private int anterior_posicaoY;
        private int anterior_largura;
        private int anterior_altura;
        /// <summary>
        /// Number of hidden buttons counted at the last reorganization.
        /// </summary>
        private int anterior_qtdBotoesInvisible;
        private int tempSize;

        /// <summary>
        /// Used as a size, not a position: X is the button width and Y is the button height.
        /// </summary>
        private Point sizeBotao;
        private Point sizeBarra;
        private Point localizacao;
        /// <summary>
        /// Number of slots created in localizacaoBotoes and counted in the default bar width.
        /// </summary>
        private int qtdBotoesMenosVideoTreinamento;
        /// <summary>
        /// First slot index used by every placement loop. The constructor sets it to 0.
        /// </summary>
        private int indice;
        /// <summary>
        /// Slot positions shared by reference with the six wrapper objects. Visible buttons take
        /// consecutive entries from indice onward.
        /// </summary>
        private List<Point> localizacaoBotoes;

        /// <summary>
        /// Optional navigation bar. While it is null, controlarBarraNavegacao changes nothing.
        /// </summary>
        private FmNavBar _fmNavBar;

        /// <summary>
        /// Mirror the visibility last set through the ValorVisible* setters. qtdBotoesVisible
        /// counts these flags instead of reading the controls, whose Visible reads false in
        /// WinForms while the bar itself is not shown.
        /// </summary>
        public bool auxNovo;
        public bool auxCancelar;
        public bool auxGravar;
        public bool auxExcluir;
        public bool auxAlterar;

        /// <summary>
        /// Wrappers around the six FmButton controls. They are exposed read-only through the Botao*
        /// properties.
        /// </summary>
        private classBotaoSair _BotaoSair;
        private classBotaoCancelar _BotaoCancelar;
        private classBotaoGravar _BotaoGravar;
        private classBotaoExcluir _BotaoExcluir;
        private classBotaoAlterar _BotaoAlterar;
        private classBotaoNovo _BotaoNovo;

        /// <summary>
        /// Barra de botões do painel de atualização
        /// </summary>
        public FmButtonBar()
        {
            // Must run first, so that cmdNovo through cmdSair exist before the wrappers receive
            // them.
            InitializeComponent();
			
            alturaPadrao = DDFmButtonBar.ALTURA_PADRAO;
            sizeBotao = DDFmButtonBar.TAMANHO_BOTAO;
            qtdBotoesMenosVideoTreinamento = DDFmButtonBar.QTD_BOTOES_SEM_VIDEO_TREINAMENTO;
            indice = 0;
              localizacaoBotoes = new List<Point>();
            BackColor = Color.Transparent;
            // Both size and slot calculations need sizeBotao and the slot count, which are read
            // just above.
            this.gerarSizeBarra();
            // Fills the slot list before the wrappers are given a reference to it.
            this.criarLocationBotoes();
            // All flags start true, so the count taken after the wrappers are built is 0 hidden
            // buttons.
            auxNovo = true;
            auxCancelar = true;
            auxAlterar = true;
            auxExcluir = true;
            auxGravar = true;
            auxSair = true;

            // Each wrapper gets its button, this bar and the shared slot list by reference.
            _BotaoNovo = new classBotaoNovo(cmdNovo, this, ref localizacaoBotoes);
            _BotaoAlterar = new classBotaoAlterar(cmdAlterar, this, ref localizacaoBotoes);
            _BotaoExcluir = new classBotaoExcluir(cmdExcluir, this, ref localizacaoBotoes);
            _BotaoGravar = new classBotaoGravar(cmdGravar, this, ref localizacaoBotoes);
            _BotaoCancelar = new classBotaoCancelar(cmdCancelar, this, ref localizacaoBotoes);
            _BotaoSair = new classBotaoSair(cmdSair, this, ref localizacaoBotoes);

            anterior_qtdBotoesInvisible = qtdBotoesVisible(false);

            // These go through the property setters, which update both the aux* flags and the
            // wrappers.
            this.ValorVisibleBotaoNovo = true;
            this.ValorEnableBotaoNovo = true;
            this.ValorVisibleBotaoCancelar = true;
            this.ValorEnableBotaoCancelar = true;
            this.ValorVisibleBotaoAlterar = true;
            this.ValorEnableBotaoAlterar = true;
            this.ValorVisibleBotaoExcluir = true;
            this.ValorEnableBotaoExcluir = true;
            this.ValorVisibleBotaoGravar = true;
            this.ValorEnableBotaoGravar = true;
            this.ValorVisibleBotaoSair = true;
            this.ValorEnableBotaoSair = true;
        }

        /// <summary>
        /// Hidden from the property grid. The host assigns the bar it wants locked while a record
        /// is being edited.
        /// </summary>
        [Browsable(false)]
        public FmNavBar fmNavBar
        {
            get
            {
                return _fmNavBar;
            }

            set
            {
                _fmNavBar = value;
            }
        }

        #region Eventos Frame
        /// <summary>
        /// The DefaultValue matches the Transparent colour set in the constructor, so the designer
        /// does not write it out as a change.
        /// </summary>
        [DefaultValue(typeof(Color), "Transparent")]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        //EVENTOS
        public delegate void ClickHandler(object sender, EventArgs e);
        /// <summary>
        /// Each event is raised with the bar as sender, not the inner FmButton.
        /// </summary>
        public event ClickHandler cmdNovoClick;

        public event ClickHandler cmdAlterarClick;

        public event ClickHandler cmdExcluirClick;

        public event ClickHandler cmdGravarClick;

        public event ClickHandler cmdCancelarClick;

        public event ClickHandler cmdSairClick;
        #endregion

        #region _Events

        /// <summary>
        /// The six handlers below only forward the click, replacing the sender with this. With no
        /// subscriber, nothing happens.
        /// </summary>
        private void cmdNovo_Click(object sender, EventArgs e)
        {
            if (cmdNovoClick != null) cmdNovoClick(this, e);
        }

        private void cmdAlterar_Click(object sender, EventArgs e)
        {
            if (cmdAlterarClick != null) cmdAlterarClick(this, e);
        }

        private void cmdExcluir_Click(object sender, EventArgs e)
        {
            if (cmdExcluirClick != null) cmdExcluirClick(this, e);
        }

        private void cmdGravar_Click(object sender, EventArgs e)
        {
            if (cmdGravarClick != null) cmdGravarClick(this, e);
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            if (cmdCancelarClick != null) cmdCancelarClick(this, e);
        }

        private void cmdSair_Click(object sender, EventArgs e)
        {
            if (cmdSairClick != null) cmdSairClick(this, e);
        }

        /// <summary>
        /// Any size change, including one made by redimensioarBarra itself, reruns the width
        /// calculation. Setting Size raises Resize again only when the size actually changes, so
        /// the chain stops once the width settles at larguraMin.
        /// </summary>
        private void BarraBotoes_Resize(object sender, EventArgs e)
        {
            this.redimensioarBarra(this.Size.Width, ref localizacaoBotoes);
        }

        /// <summary>
        /// Captions and images are set before packing, and packing runs only once the controls are
        /// loaded.
        /// </summary>
        private void BarraBotoes_Load(object sender, EventArgs e)
        {
            this.buscarInformacaoDicionarioDados();
            this.localizarPrimeiroBotaoVisible();
        }

        #region OperationsPrivates

        /// <summary>
        /// Busca as informações que o usuário tem acesso
        /// </summary>
        private void buscarInformacaoDicionarioDados()
        {
            // Overwrites the placeholder texts from InitializeComponent with captions, tooltips
            // and images taken from DDFmButtonBar.
            cmdNovo.Text = DDFmButtonBar.NOVO_CAPTION;
            cmdNovo.ToolTipText = DDFmButtonBar.NOVO_TOOLTIP;
            cmdNovo.Image = Utilitarios.getImageResources(DDFmButtonBar.NOVO_IMAGE);

            cmdAlterar.Text = DDFmButtonBar.ALTERAR_CAPTION;
            cmdAlterar.ToolTipText = DDFmButtonBar.ALTERAR_TOOLTIP;
            cmdAlterar.Image = Utilitarios.getImageResources(DDFmButtonBar.ALTERAR_IMAGE);

            cmdExcluir.Text = DDFmButtonBar.EXCLUIR_CAPTION;
            cmdExcluir.ToolTipText = DDFmButtonBar.EXCLUIR_TOOLTIP;
            cmdExcluir.Image = Utilitarios.getImageResources(DDFmButtonBar.EXCLUIR_IMAGE);

            cmdGravar.Text = DDFmButtonBar.GRAVAR_CAPTION;
            cmdGravar.ToolTipText = DDFmButtonBar.GRAVAR_TOOLTIP;
            cmdGravar.Image = Utilitarios.getImageResources(DDFmButtonBar.GRAVAR_IMAGE);

            cmdCancelar.Text = DDFmButtonBar.CANCELAR_CAPTION;
            cmdCancelar.ToolTipText = DDFmButtonBar.CANCELAR_TOOLTIP;
            cmdCancelar.Image = Utilitarios.getImageResources(DDFmButtonBar.CANCELAR_IMAGE);

            cmdSair.Text = DDFmButtonBar.SAIR_CAPTION;
            cmdSair.ToolTipText = DDFmButtonBar.SAIR_TOOLTIP;
            cmdSair.Image = Utilitarios.getImageResources(DDFmButtonBar.SAIR_IMAGE);
        }

        /// <summary>
        /// Buscar o botão especificado
        /// </summary>
        public Control getButton(string buttonName)
        {
            Control botao = null;
            switch (buttonName)
            {
                case "cmdNovo":
                    if (this.cmdNovo.Visible) botao = cmdNovo;
                    break;
                case "cmdAlterar":
                    if (this.cmdAlterar.Visible) botao = cmdAlterar;
                    break;
                case "cmdExcluir":
                    if (this.cmdExcluir.Visible) botao = cmdExcluir;
                    break;
                case "cmdGravar":
                    if (this.cmdGravar.Visible) botao = cmdGravar;
                    break;
                case "cmdCancelar":
                    if (this.cmdCancelar.Visible) botao = cmdCancelar;
                    break;
                case "cmdSair":
                    if (this.cmdSair.Visible) botao = cmdSair;
                    break;
            }
            return botao;
        }

        /// <summary>
        /// NOVO and ALTERAR leave only Gravar and Cancelar enabled and lock the navigation bar.
        /// INICIAL enables only Novo and Sair and unlocks it. NENHUM enables everything.
        /// </summary>
        public void gerenciarState(STATE state)
        {
            if (state == STATE.NOVO)
            {
                this.BotaoNovo.Enabled = false;
                this.BotaoAlterar.Enabled = false;
                this.BotaoExcluir.Enabled = false;
                this.BotaoGravar.Enabled = true;
                this.BotaoCancelar.Enabled = true;
                this.BotaoSair.Enabled = false;
                this.controlarBarraNavegacao(false);
            }
            else if (state == STATE.ALTERAR)
            {
                BotaoNovo.Enabled = false;
                BotaoAlterar.Enabled = false;
                BotaoExcluir.Enabled = false;
                BotaoGravar.Enabled = true;
                BotaoCancelar.Enabled = true;
                BotaoSair.Enabled = false;
                this.controlarBarraNavegacao(false);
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
                BotaoNovo.Enabled = true;
                BotaoAlterar.Enabled = false;
                BotaoExcluir.Enabled = false;
                BotaoGravar.Enabled = false;
                BotaoCancelar.Enabled = false;
                BotaoSair.Enabled = true;
                this.controlarBarraNavegacao(true);
            }
            else if (state == STATE.NENHUM)
            {
                // Enables all six buttons at once, through their permissions, and unlocks the navigation bar.
                BotaoNovo.Enabled = BotaoAlterar.Enabled = BotaoExcluir.Enabled = BotaoGravar.Enabled = BotaoCancelar.Enabled = BotaoSair.Enabled = true;
                this.controlarBarraNavegacao(true);
            }

        }

        /// <summary>
        /// Does nothing when no navigation bar is linked. After changing Enabled it calls
        /// atualizarEnableIndiceCurrent on that bar.
        /// </summary>
        private void controlarBarraNavegacao(bool valorEnable)
        {
            if (this.fmNavBar != null)
            {
                this.fmNavBar.Enabled = valorEnable;
                this.fmNavBar.atualizarEnableIndiceCurrent();
            }
        }

        /// <summary>
        /// Cria o Point dos botoes
        /// </summary>
        private void criarLocationBotoes()
        {
            // Slot x gets X = ESPACAMENTO_BOTOES + (x + 1) * (ESPACAMENTO_BOTOES + width) and Y =
            // ESPACAMENTO_BOTOES. For example, with spacing 2 and width 56 the slots are at X 60,
            // 118, 176 and so on. localizarPrimeiroBotaoVisible later rewrites them.
            int larguraAux = 0;
            larguraAux += DDFmButtonBar.ESPACAMENTO_BOTOES;
            for (int x = 0; x < qtdBotoesMenosVideoTreinamento; x++)
            {
                larguraAux += DDFmButtonBar.ESPACAMENTO_BOTOES;
                larguraAux += sizeBotao.X;
                localizacaoBotoes.Add(new Point(larguraAux, DDFmButtonBar.ESPACAMENTO_BOTOES));
            }
        }

        /// <summary>
        /// Gera o tamanho da barra
        /// </summary>
        private void gerarSizeBarra()
        {
            // Default width is ESPACAMENTO_BOTOES + n * (ESPACAMENTO_BOTOES + width). For example,
            // with 6 slots, spacing 2 and width 56: 2 + 6 * 58 = 350. Height is button height + 2
            // * spacing.
            larguraPadrao = 0;
            larguraPadrao += DDFmButtonBar.ESPACAMENTO_BOTOES;
            for (int x = 0; x < qtdBotoesMenosVideoTreinamento; x++)
            {
                larguraPadrao += DDFmButtonBar.ESPACAMENTO_BOTOES;
                larguraPadrao += sizeBotao.X;
            }
            sizeBarra = new Point(larguraPadrao, sizeBotao.Y + DDFmButtonBar.ESPACAMENTO_BOTOES * 2);
            anterior_posicaoX = 0;
            anterior_posicaoY = 0;
            // Runs after InitializeComponent, so this records the designer size of the bar.
            anterior_largura = this.Size.Width;
            anterior_altura = this.Size.Height;
        }

        /// <summary>
        /// Localiza o primiro botão que esta visivel
        /// </summary>
        private void localizarPrimeiroBotaoVisible()
        {
            // Checks the buttons in the order Novo, Alterar, Excluir, Cancelar, Gravar, Sair and
            // takes the location of the first visible one. If none is visible, localizacao stays
            // at (0,0).
            bool auxBotaoNaoEncontrado = true;
            //Localiza o primeiro botão visivel.
            localizacao = new Point();
            if (this.cmdNovo.Visible && auxBotaoNaoEncontrado)
            {
                localizacao = this.cmdNovo.Location;
                auxBotaoNaoEncontrado = false;
            }

            if (this.cmdAlterar.Visible && auxBotaoNaoEncontrado)
            {
                localizacao = this.cmdAlterar.Location;
                auxBotaoNaoEncontrado = false;
            }

            if (this.cmdExcluir.Visible && auxBotaoNaoEncontrado)
            {
                localizacao = this.cmdExcluir.Location;
                auxBotaoNaoEncontrado = false;
            }

            if (this.cmdCancelar.Visible && auxBotaoNaoEncontrado)
            {
                localizacao = this.cmdCancelar.Location;
                auxBotaoNaoEncontrado = false;
            }

            if (this.cmdGravar.Visible && auxBotaoNaoEncontrado)
            {
                localizacao = this.cmdGravar.Location;
                auxBotaoNaoEncontrado = false;
            }

            if (this.cmdSair.Visible && auxBotaoNaoEncontrado)
            {
                localizacao = this.cmdSair.Location;
            }
            // Rebuilds every slot from the first visible button's Y. Slot 0 starts at X = spacing
            // and each later slot adds width + spacing. For example, with spacing 2 and width 56
            // the slots are at X 2, 60, 118, 176, 234, 292.
            localizacaoBotoes[indice] = localizacao;
            for (int x = indice; x < localizacaoBotoes.Count; x++)
            {
                // localizacao is a struct field, so X accumulates across iterations. Slot 0 resets
                // it first, whatever the first visible button's X was.
                if (x > 0)
                { localizacao.X += sizeBotao.X; }
                else
                { localizacao.X = 0; }
                localizacao.X += DDFmButtonBar.ESPACAMENTO_BOTOES;
                localizacaoBotoes[x] = localizacao;
            }
            // Moves the buttons onto the rebuilt slots.
            this.reorganizarBotoes(ref localizacaoBotoes);
        }

         #endregion
        #endregion


        #region _Button

        /// <summary>
        /// Read-only references to the wrappers. All ValorEnable* and ValorVisible* properties
        /// delegate to them.
        /// </summary>
        [Browsable(true)]
        public classBotaoCancelar BotaoCancelar
        {
            get
            {
                return _BotaoCancelar;
            }
        }

        [Browsable(true)]
        public classBotaoGravar BotaoGravar
        {
            get
            {
                return _BotaoGravar;
            }
        }

        [Browsable(true)]
        public classBotaoExcluir BotaoExcluir
        {
            get
            {
                return _BotaoExcluir;
            }
        }

        [Browsable(true)]
        public classBotaoAlterar BotaoAlterar
        {
            get
            {
                return _BotaoAlterar;
            }
        }

        [Browsable(true)]
        public classBotaoNovo BotaoNovo
        {
            get
            {
                return _BotaoNovo;
            }
        }

        [Browsable(true)]
        public classBotaoSair BotaoSair
        {
            get
            {
                return _BotaoSair;
            }
        }

        #region Enable e Visible

        #region cmdNovo
        /// <summary>
        /// Propriedade que define se o botão novo esta ativo ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorEnableBotaoNovo
        {
            get
            {
                return BotaoNovo.Enabled;
            }
            // Enabling does not affect layout, so the Enable setters update no aux flag.
            set
            {
                BotaoNovo.Enabled = value;
            }
        }

        /// <summary>
        /// Propriedade que define se o botão novo esta visivel ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorVisibleBotaoNovo
        {
            get
            {
                return BotaoNovo.Visible;
            }
            // The flag is recorded before the wrapper changes, so qtdBotoesVisible reflects the
            // new value from then on. The other Visible setters follow the same order.
            set
            {
                auxNovo = value;
                BotaoNovo.Visible = value;
            }
        }
        #endregion

        #region cmdAlterar
        /// <summary>
        /// Propriedade que define se o botão Alterar esta ativo ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorEnableBotaoAlterar
        {
            get
            {
                return BotaoAlterar.Enabled;
            }
            set
            {
                BotaoAlterar.Enabled = value;
            }
        }

        /// <summary>
        /// Propriedade que define se o botão Alterar esta visivel ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorVisibleBotaoAlterar
        {
            get
            {
                return BotaoAlterar.Visible;
            }
            // Same pattern as Novo: the flag first, then the wrapper.
            set
            {
                auxAlterar = value;
                BotaoAlterar.Visible = value;
            }
        }

        #endregion

        #region cmdExcluir
        /// <summary>
        /// Propriedade que define se o botão Excluir esta ativo ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorEnableBotaoExcluir
        {
            get
            {
                return BotaoExcluir.Enabled;
            }
            set
            {
                BotaoExcluir.Enabled = value;
            }
        }

        /// <summary>
        /// Propriedade que define se o botão Excluir esta visivel ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorVisibleBotaoExcluir
        {
            get
            {
                return BotaoExcluir.Visible;
            }
            // Same pattern: the flag first, then the wrapper.
            set
            {
                auxExcluir = value;
                BotaoExcluir.Visible = value;
            }
        }

        #endregion

        #region cmdGravar
        /// <summary>
        /// Propriedade que define se o botão Gravar esta ativo ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorEnableBotaoGravar
        {
            get
            {
                return BotaoGravar.Enabled;
            }
            set
            {
                BotaoGravar.Enabled = value;
            }
        }

       /// <summary>
        /// Propriedade que define se o botão Gravar esta visivel ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorVisibleBotaoGravar
        {
            get
            {
                return BotaoGravar.Visible;
            }
            // Same pattern: the flag first, then the wrapper.
            set
            {
                auxGravar = value;
                BotaoGravar.Visible = value;
            }
        }
        #endregion

        #region cmdCancelarr
        /// <summary>
        /// Propriedade que define se o botão Cancelar esta ativo ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorEnableBotaoCancelar
        {
            get
            {
                return BotaoCancelar.Enabled;
            }
            set
            {
                BotaoCancelar.Enabled = value;
            }
        }

        /// <summary>
        /// Propriedade que define se o botão Cancelar esta visivel ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorVisibleBotaoCancelar
        {
            get
            {
                return BotaoCancelar.Visible;
            }
            // Same pattern: the flag first, then the wrapper.
            set
            {
                auxCancelar = value;
                BotaoCancelar.Visible = value;
            }
        }

        #endregion

        #region cmdSair
        /// <summary>
        /// Propriedade que define se o botão Sair esta ativo ou não.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool ValorEnableBotaoSair
        {
            get
            {
                return BotaoSair.Enabled;
            }
            set
            {
                BotaoSair.Enabled = value;
            }
        }

        /// <summary>
        /// Propriedade que define se o botão Sair esta visivel ou não.
        /// </summary>
        [DefaultValue(true), Browsable(true)]
        public bool ValorVisibleBotaoSair
        {
            get
            {
                return BotaoSair.Visible;
            }
            // Same flag-then-wrapper order. This property is the only Visible one marked
            // Browsable(true).
            set
            {
                auxSair = value;
                BotaoSair.Visible = value;
            }
        }

        #endregion
        #endregion
        #endregion

        #region Reorganizar Botões
        /// <summary>
        /// Counts the hidden buttons, resizes the bar at its current width, and stores the count.
        /// On the first call only, it shifts every slot left by tempSize. Finally it places the
        /// buttons on the slots.
        /// </summary>
        internal void reorganizarClassBotao(ref List<Point> localizacaobotoes)
        {
            int qtdBotoesInvisivelAux = qtdBotoesVisible(false);
            redimensioarBarra(this.Width, ref localizacaobotoes);
            anterior_qtdBotoesInvisible = qtdBotoesInvisivelAux;

            if (primeiraVez)
            {
                atualizarLocalizacaoBotoes(tempSize * -1, 0, ref localizacaobotoes);
                primeiraVez = false;
            }
            reorganizarBotoes(ref localizacaobotoes);
        }

        /// <summary>
        /// Atualiza a localizacao dos botões na classeBotao.
        /// </summary>
        /// <param name="valorX">valor correspondente a X</param>
        /// <param name="valorY">valor correspondente a Y</param>
        private void atualizarLocalizacaoBotoes(int valorX, int valorY, ref List<Point> localizacaobotoes)
        {
            // Point is a struct, so each entry is replaced by a new Point offset by (valorX,
            // valorY). The loop starts at indice and covers every slot after it.
            for (int x = indice; x < localizacaoBotoes.Count; x++)
            { localizacaoBotoes[x] = new Point((localizacaoBotoes[x].X + valorX), (localizacaoBotoes[x].Y + valorY)); }
            reorganizarBotoes(ref localizacaoBotoes);
        }

        /// <summary>
        /// Reorganiza os botões na classe Botões.
        /// </summary>
        private void reorganizarBotoes(ref List<Point> localizacaobotoes)
        {
            // Visible buttons take consecutive slots in the order Novo, Alterar, Excluir, Gravar,
            // Cancelar, Sair. A hidden button keeps its old location and uses no slot. For
            // example, if Alterar is hidden, Excluir takes slot indice + 1. There must be at least
            // as many slots as visible buttons, or indexing the list throws.
            int index = indice;
            if (cmdNovo.Visible) { cmdNovo.Location = localizacaobotoes[index]; index++; }
            if (cmdAlterar.Visible) { cmdAlterar.Location = localizacaobotoes[index]; index++; }
            if (cmdExcluir.Visible) { cmdExcluir.Location = localizacaobotoes[index]; index++; }
            if (cmdGravar.Visible) { cmdGravar.Location = localizacaobotoes[index]; index++; }
            if (cmdCancelar.Visible) { cmdCancelar.Location = localizacaobotoes[index]; index++; }
            if (cmdSair.Visible) { cmdSair.Location = localizacaobotoes[index]; }

        }

        /// <summary>
        /// Retorna a quantidade de botões invisiveis.
        /// </summary>
        /// <returns>valor inteiro referente a qtd de botões invisiveis</returns>
        private int qtdBotoesVisible(bool valor)
        {
            // Counts the aux flags equal to valor. With false it returns the number of hidden
            // buttons, and with true the number of visible ones. For example, with Excluir and
            // Sair hidden, false gives 2 and true gives 4.
            int qtdBotoesInvi = 0;
            if (auxNovo == valor) qtdBotoesInvi++;
            if (auxAlterar == valor) qtdBotoesInvi++;
            if (auxExcluir == valor) qtdBotoesInvi++;
            if (auxGravar == valor) qtdBotoesInvi++;
            if (auxCancelar == valor) qtdBotoesInvi++;
            if (auxSair == valor) qtdBotoesInvi++;
            return qtdBotoesInvi;
        }

        /// <summary>
        /// Calcula a largura minima da barra.
        /// </summary>
        private void calcularLarguraMin()
        {
            // larguraMin = spacing + visible * (spacing + width). For example, 4 visible buttons
            // with spacing 2 and width 56 give 2 + 4 * 58 = 234. With no visible buttons it is
            // just the spacing.
            larguraMin = 0;
            larguraMin += DDFmButtonBar.ESPACAMENTO_BOTOES;
            int qtdBotoesVisiveis = this.qtdBotoesVisible(true);
            for (int x = 0; x < qtdBotoesVisiveis; x++)
            {
                larguraMin += DDFmButtonBar.ESPACAMENTO_BOTOES;
                larguraMin += sizeBotao.X;
            }
        }

        /// <summary>
        /// Redimensiona a barra.
        /// </summary>
        /// <param name="largura">Tamanho do X da barra.</param>
        private void redimensioarBarra(int largura, ref List<Point> localizacaobotoes)
        {
            // Both conditions test the same thing: whether the recorded height exceeds
            // alturaPadrao. If it does, the height is clamped and the width passed in is kept.
            // Otherwise the width becomes larguraMin. For example, a recorded height of 50 against
            // a standard of 40 gives height 40 at the current width, and the next call snaps the
            // width to larguraMin.
            this.calcularLarguraMin();
            if (alturaPadrao < anterior_altura || anterior_altura > alturaPadrao) 
            { anterior_altura = alturaPadrao; }
            else
            { largura = larguraMin; }

            this.Size = new Size(largura, anterior_altura);

            // Records where the bar now sits and the width it was given.
            anterior_posicaoX = this.Location.X;
            anterior_posicaoY = this.Location.Y;
            anterior_largura = largura;
            // Requests a repaint of the resized bar.
            this.Invalidate();
        }
        #endregion

        #region MouseOvers

        /// <summary>
        /// Each flag is true between that button's MouseEnter and MouseLeave, set by the handlers
        /// below, which are wired in InitializeComponent.
        /// </summary>
        private bool _mouseOverCmdNovo;
        public bool mouseOverCmdNovo { get { return _mouseOverCmdNovo; } set { _mouseOverCmdNovo = value; } }

        private bool _mouseOverCmdAlterar;
        public bool mouseOverCmdAlterar { get { return _mouseOverCmdAlterar; } set { _mouseOverCmdAlterar = value; } }

        private bool _mouseOverCmdExcluir;
        public bool mouseOverCmdExcluir { get { return _mouseOverCmdExcluir; } set { _mouseOverCmdExcluir = value; } }

        private bool _mouseOverCmdGravar;
        public bool mouseOverCmdGravar { get { return _mouseOverCmdGravar; } set { _mouseOverCmdGravar = value; } }

        private bool _mouseOverCmdCancelar;
        public bool mouseOverCmdCancelar { get { return _mouseOverCmdCancelar; } set { _mouseOverCmdCancelar = value; } }

        private bool _mouseOverCmdSair;
        public bool mouseOverCmdSair { get { return _mouseOverCmdSair; } set { _mouseOverCmdSair = value; } }

        /// <summary>
        /// Each MouseEnter handler sets its button's flag, and the matching MouseLeave handler
        /// further down clears it.
        /// </summary>
        private void cmdNovo_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdNovo = true;
        }

        private void cmdAlterar_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdAlterar = true;
        }

        private void cmdExcluir_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdExcluir = true;
        }

        private void cmdGravar_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdGravar = true;
        }

        private void cmdCancelar_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdCancelar = true;
        }

        private void cmdSair_MouseEnter(object sender, EventArgs e)
        {
            this.mouseOverCmdSair = true;
        }

        private void cmdNovo_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdNovo = false;
        }

        private void cmdAlterar_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdAlterar = false;
        }

        private void cmdExcluir_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdExcluir = false;
        }

        private void cmdGravar_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdGravar = false;
        }

        private void cmdCancelar_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdCancelar = false;
        }

        private void cmdSair_MouseLeave(object sender, EventArgs e)
        {
            this.mouseOverCmdSair = false;
        }
        #endregion
    }
}
