/*
 * Provides a bar of four buttons (first, previous, next, last) that moves a current index within
 * the range -1 to ValueIndiceLast. The index setters enforce that range and set which buttons are
 * enabled from the position. Each button click changes ValueIndiceCurrent, selects the matching
 * row in a linked FmGridView if there is one, moves focus away from buttons that may have just
 * been disabled, and then raises the bar's own public click event. Captions, tooltips and images
 * come from DDFmNavBar on Load. A resize handler keeps the control at the size it had after
 * construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), @"Solsatro.ToolKit.Resources.navBar.bmp")]
    public class FmNavBar : UserControl
    {
        public FmButton cmdUltimo;
        public FmButton cmdPrimeiro;
        public FmButton cmdAnterior;
        public FmButton cmdProximo;
        /// <summary>
        /// Optional. When it is null, clicks only update the button states.
        /// </summary>
        private FmGridView _FmGridView;
        private IContainer components = null;
        /// <summary>
        /// The setters keep 0 &lt;= ValueIndiceLast and -1 &lt;= ValueIndiceCurrent &lt;=
        /// ValueIndiceLast.
        /// </summary>
        private int _ValueIndiceLast = 0;
        private int _ValueIndiceCurrent = 0;
        private Size tamanho;

        /// <summary>
        /// Taken from LicenseManager.UsageMode. Outside run time, both index setters re-enable all
        /// four buttons so they are visible in the designer.
        /// </summary>
        private bool runTime;

        public FmNavBar()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime) runTime = true;
            else runTime = false;

            InitializeComponent();
            // Both fields start at 0, so setting 0 passes each setter's checks and leaves all
            // buttons disabled at run time (the 0/0 rule).
            ValueIndiceLast = 0;
            ValueIndiceCurrent = 0;
            BackColor = Color.Transparent;
            // Captured after InitializeComponent sets 209x40. BarraNavegacao2_Resize restores this
            // size on every resize.
            tamanho = Size;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            cmdAnterior = new FmButton();
            cmdPrimeiro = new FmButton();
            cmdUltimo = new FmButton();
            cmdProximo = new FmButton();
            SuspendLayout();
            //
            // cmdAnterior
            //
            cmdAnterior.Location = new Point(52, 0);
            cmdAnterior.Name = "cmdAnterior";
            cmdAnterior.Size = new Size(53, 40);
            cmdAnterior.TabIndex = 1;
            cmdAnterior.Text = "anterior";
            cmdAnterior.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdAnterior.UseVisualStyleBackColor = false;
            cmdAnterior.Click += new EventHandler(cmdAnterior_Click);
            //
            // cmdPrimeiro
            //
            cmdPrimeiro.FlatAppearance.BorderSize = 0;
            cmdPrimeiro.Location = new Point(0, 0);
            cmdPrimeiro.Name = "cmdPrimeiro";
            cmdPrimeiro.Size = new Size(53, 40);
            cmdPrimeiro.TabIndex = 0;
            cmdPrimeiro.Text = "primeiro";
            cmdPrimeiro.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdPrimeiro.UseVisualStyleBackColor = false;
            cmdPrimeiro.Click += new EventHandler(cmdPrimeiro_Click);
            //
            // cmdUltimo
            //
            cmdUltimo.Location = new Point(156, 0);
            cmdUltimo.Name = "cmdUltimo";
            cmdUltimo.Size = new Size(53, 40);
            cmdUltimo.TabIndex = 3;
            cmdUltimo.Text = "ultimo";
            cmdUltimo.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdUltimo.UseVisualStyleBackColor = false;
            cmdUltimo.Click += new EventHandler(cmdUltimo_Click);
            //
            // cmdProximo
            //
            cmdProximo.Location = new Point(104, 0);
            cmdProximo.Name = "cmdProximo";
            cmdProximo.Size = new Size(53, 40);
            cmdProximo.TabIndex = 2;
            cmdProximo.Text = "proximo";
            cmdProximo.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdProximo.UseVisualStyleBackColor = false;
            cmdProximo.Click += new EventHandler(cmdProximo_Click);
            //
            // FmNavBar
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            // The buttons are placed by fixed pixel sizes: no font scaling (under Mono it fired Resize inside
            // InitializeComponent, before the constructor had read the sizes, and left the bar 0 high).
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(cmdUltimo);
            Controls.Add(cmdProximo);
            Controls.Add(cmdAnterior);
            Controls.Add(cmdPrimeiro);
            Name = "FmNavBar";
            Size = new Size(209, 40);
            Load += new EventHandler(FmNavBar_Load);
            Resize += new EventHandler(BarraNavegacao2_Resize);
            ResumeLayout(false);
        }

        #endregion

        #region properties

        [Browsable(false)]
        public FmGridView fmGridView
        {
            set { _FmGridView = value; }
            get { return _FmGridView; }
        }

        [DefaultValue(typeof (Color), "Transparent")]
        public new Color BackColor
        {
            set { base.BackColor = value; }
            get { return base.BackColor; }
        }

        [Browsable(false)]
        [DefaultValue(0)]
        [Category("Value")]
        [Description("Valor do indice.")]
        public int ValueIndiceCurrent
        {
            // Order of outcomes: a value above ValueIndiceLast shows an error box and keeps the
            // old index. A value below -1 returns at once and skips Refresh. Any other value is
            // stored and the button states are updated.
            set
            {
                int iValor = Convert.ToInt32(value);

                if (iValor <= _ValueIndiceLast)
                {
                    //VALIDAR PARA -1
                    if (iValor >= -1) _ValueIndiceCurrent = value;
                    else return;

                    atualizarEnableIndiceCurrent();
                    //Habilitar os botoes se estiver em tempo de design
                    if (!runTime) cmdUltimo.Enabled = cmdProximo.Enabled = cmdAnterior.Enabled = cmdPrimeiro.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Valor do indice tem que ser menor do que o valor do ultimo indice.",
                                    "Erro",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }

                // Also runs after the error box, so the control repaints even when the value was
                // rejected.
                Refresh();
            }

            get { return _ValueIndiceCurrent; }
        }

        [Browsable(false)]
        [DefaultValue(0)]
        [Category("Value")]
        [Description("Valor do último indice.")]
        public int ValueIndiceLast
        {
            get { return _ValueIndiceLast; }
            // The value must be at least ValueIndiceCurrent and at least 0. With the current index
            // at 3, setting 2 shows the error box. With the current index at -1, setting -1 passes
            // the first check but returns silently at the second.
            set
            {
                int iValor = Convert.ToInt32(value);

                if (iValor >= ValueIndiceCurrent)
                {
                    //Validar para maior que -1
                    if (iValor >= 0) _ValueIndiceLast = value;
                    else return;

                    atualizarEnableIndiceLast();
                    //Habilitar os botoes se estiver em tempo de design
                    if (!runTime) cmdUltimo.Enabled = cmdProximo.Enabled = cmdAnterior.Enabled = cmdPrimeiro.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Valor do ultimo indice tem que maior do que o valor do indice.", "Erro",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }

        #endregion Properties

        private void FmNavBar_Load(object sender, EventArgs e)
        {
            buscarInformacaoDicionarioDados();
        }

        private void buscarInformacaoDicionarioDados()
        {
            cmdPrimeiro.Text = DDFmNavBar.PRIMEIRO_CAPTION;
            cmdPrimeiro.ToolTipText = DDFmNavBar.PRIMEIRO_TOOLTIP;
            cmdPrimeiro.Image = Utilitarios.getImageResources(DDFmNavBar.PRIMEIRO_IMAGE);

            cmdAnterior.Text = DDFmNavBar.ANTERIOR_CAPTION;
            cmdAnterior.ToolTipText = DDFmNavBar.ANTERIOR_TOOLTIP;
            cmdAnterior.Image = Utilitarios.getImageResources(DDFmNavBar.ANTERIOR_IMAGE);

            cmdProximo.Text = DDFmNavBar.PROXIMO_CAPTION;
            cmdProximo.ToolTipText = DDFmNavBar.PROXIMO_TOOLTIP;
            cmdProximo.Image = Utilitarios.getImageResources(DDFmNavBar.PROXIMO_IMAGE);

            cmdUltimo.Text = DDFmNavBar.ULTIMO_CAPTION;
            cmdUltimo.ToolTipText = DDFmNavBar.ULTIMO_TOOLTIP;
            cmdUltimo.Image = Utilitarios.getImageResources(DDFmNavBar.ULTIMO_IMAGE);
        }

        /// <summary>
        /// Enable rules, traced with ValueIndiceLast = 5. Index -1 disables all buttons. Index 0
        /// enables only next and last. Index 5 enables only first and previous. Index 2 enables
        /// all. Index 0 with a last of 0 disables all.
        /// </summary>
        public void atualizarEnableIndiceCurrent()
        {
            if (ValueIndiceCurrent == -1)
            {
                cmdUltimo.Enabled = cmdProximo.Enabled = cmdAnterior.Enabled = cmdPrimeiro.Enabled = false;
            }
            else if (ValueIndiceCurrent == 0 && ValueIndiceLast == 0)
            {
                cmdUltimo.Enabled = cmdProximo.Enabled = cmdAnterior.Enabled = cmdPrimeiro.Enabled = false;
            }
            else if (ValueIndiceCurrent == 0 && ValueIndiceLast != 0)
            {
                cmdPrimeiro.Enabled = false;
                cmdAnterior.Enabled = false;
                cmdProximo.Enabled = true;
                cmdUltimo.Enabled = true;
            }
            else if (ValueIndiceCurrent == ValueIndiceLast)
            {
                cmdPrimeiro.Enabled = true;
                cmdAnterior.Enabled = true;
                cmdProximo.Enabled = false;
                cmdUltimo.Enabled = false;
            }
            else
            {
                cmdUltimo.Enabled = cmdProximo.Enabled = cmdAnterior.Enabled = cmdPrimeiro.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same rules as atualizarEnableIndiceCurrent. It is called from the
        /// ValueIndiceLast setter.
        /// </summary>
        public void atualizarEnableIndiceLast()
        {
            if (ValueIndiceCurrent == -1)
            {
                cmdUltimo.Enabled = cmdProximo.Enabled = cmdAnterior.Enabled = cmdPrimeiro.Enabled = false;
            }
            else if (ValueIndiceCurrent == 0 && ValueIndiceLast == 0)
            {
                cmdUltimo.Enabled = cmdProximo.Enabled = cmdAnterior.Enabled = cmdPrimeiro.Enabled = false;
            }
            else if (ValueIndiceCurrent == 0 && ValueIndiceLast != 0)
            {
                cmdPrimeiro.Enabled = false;
                cmdAnterior.Enabled = false;
                cmdProximo.Enabled = true;
                cmdUltimo.Enabled = true;
            }
            else if (ValueIndiceCurrent == ValueIndiceLast)
            {
                cmdPrimeiro.Enabled = true;
                cmdAnterior.Enabled = true;
                cmdProximo.Enabled = false;
                cmdUltimo.Enabled = false;
            }
            else
            {
                cmdUltimo.Enabled = cmdProximo.Enabled = cmdAnterior.Enabled = cmdPrimeiro.Enabled = true;
            }
        }

        //selecionar a linha de acordo com o valor do indice atual
        private void atualizarSelecaoDGV()
        {
            // Expects ValueIndiceCurrent to be a valid row index of the grid. The
            // atualizarFmNavBar flag is cleared while this method changes the selection and is set
            // again afterwards.
            if (fmGridView != null)
            {
                //Desativa a atualização do FmNavBar
                fmGridView.atualizarFmNavBar = false;

                //Colocando a seleção da linha no ValueIndiceCurrent
                fmGridView.Rows[ValueIndiceCurrent].Selected = true;

                // Sets CurrentCell once for each visible column in turn, so the last visible
                // column of the row ends up current.
                for (int i = 0; i < fmGridView.Columns.Count; i++)
                {
                    if (fmGridView.Columns[i].Visible)
                        fmGridView.CurrentCell = fmGridView.Rows[ValueIndiceCurrent].Cells[i];
                }

                //Atualiza o FmNavBar
                fmGridView.atualizarFmNavBar = true;
            }
        }

        /// <summary>
        /// Undoes any resize by putting the size captured in the constructor back.
        /// </summary>
        private void BarraNavegacao2_Resize(object sender, EventArgs e)
        {
            Size = tamanho;
        }

        public delegate void ClickHandler(object sender, EventArgs e);

        public event ClickHandler cmdUltimoClick;

        public event ClickHandler cmdAnteriorClick;

        public event ClickHandler cmdProximoClick;

        public event ClickHandler cmdPrimeiroClick;

        /// <summary>
        /// The EventArgs-only overloads raise the public events. The handler is copied to a local
        /// first, so an unsubscribe between the null check and the call cannot leave it null.
        /// </summary>
        private void cmdUltimo_Click(EventArgs e)
        {
            ClickHandler handler = cmdUltimoClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void cmdUltimo_Click(object sender, EventArgs e)
        {
            ValueIndiceCurrent = ValueIndiceLast;
            // The setter has already updated the button states. This call repeats that only when
            // no grid is linked.
            if (fmGridView != null) atualizarSelecaoDGV();
            else atualizarEnableIndiceCurrent();

            // At the last index, next and last become disabled, so focus moves to previous.
            cmdAnterior.Focus();

            cmdUltimo_Click(e);
        }

        private void cmdAnterior_Click(EventArgs e)
        {
            ClickHandler handler = cmdAnteriorClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void cmdAnterior_Click(object sender, EventArgs e)
        {
            // The enable rules disable previous at index 0, so this step normally never takes the
            // index below 0.
            ValueIndiceCurrent--;
            if (fmGridView != null) atualizarSelecaoDGV();
            else atualizarEnableIndiceCurrent();

            cmdAnterior_Click(e);
        }

        private void cmdProximo_Click(EventArgs e)
        {
            ClickHandler handler = cmdProximoClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void cmdProximo_Click(object sender, EventArgs e)
        {
            // Going past ValueIndiceLast is rejected by the setter with its error box. Next is
            // disabled at the last index, so this normally does not happen.
            ValueIndiceCurrent++;
            if (fmGridView != null) atualizarSelecaoDGV();
            else atualizarEnableIndiceCurrent();
            // Reaching the end disables next, so focus moves to a button that stays enabled.
            if (ValueIndiceCurrent == ValueIndiceLast) cmdAnterior.Focus();

            cmdProximo_Click(e);
        }

        private void cmdPrimeiro_Click(EventArgs e)
        {
            ClickHandler handler = cmdPrimeiroClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void cmdPrimeiro_Click(object sender, EventArgs e)
        {
            // At index 0, first and previous become disabled, so focus moves to next.
            ValueIndiceCurrent = 0;
            if (fmGridView != null) atualizarSelecaoDGV();
            else atualizarEnableIndiceCurrent();

            cmdProximo.Focus();

            cmdPrimeiro_Click(e);
        }
    }
}
