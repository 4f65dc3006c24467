/*
 * A money input box paired with a calculator button, laid out side by side in a UserControl that
 * sizes itself to fit both. Most number-format properties pass straight through to the inner
 * FmMaskedMoney. The inner box's focus events are re-raised as this control's own, and they drive
 * a 5-second timer that shows the tooltip while focused; every key press restarts that timer. The
 * button opens a modeless calculator and disables the parent container until the calculator
 * closes; its Ok button copies the result, padded to two decimals, into the text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), 
        "Solsatro.ToolKit.Resources.txtCalc.bmp")]
    public class FmTextCalc : UserControl
    {
        /// <summary>
        /// Public so the nested calculator form can write its result straight into it.
        /// </summary>
        public FmMaskedMoney txt = new FmMaskedMoney();
        private FmButton btn;
        private bool autoSize;
        /// <summary>
        /// Matches the AutoEnter default. The constructor also sets the property, which attaches
        /// simulaTAB.emulaTab to KeyDown.
        /// </summary>
        private bool _AutoEnter = true;

        private FmToolTip Dica = new FmToolTip();
        private bool _ToolTipShowedOnFocus = false;
        private bool _ToolTipBalloon = false;
        private int _ToolTipDelay = 500;
        private string _ToolTipText = "";

        [Browsable(true)]
        [Description("Seleciona todo o texto ao entrar no componente")]
        [DefaultValue(false)]
        public bool SelectAllText
        {
            get { return txt.SelectAllText; }
            set { txt.SelectAllText = value; }
        }

        [Browsable(true)]
        [Description("Habilita a emulação do TAB quando o Enter é precionado")]
        [DefaultValue(true)]
        [Category("Emula TAB")]
        public bool AutoEnter
        {
            get
            { return _AutoEnter; }
            // emulaTab is removed before it is added, so setting true again attaches it only once.
            set
            {
                _AutoEnter = value;
                if (_AutoEnter)
                {
                    this.KeyDown -= new KeyEventHandler(simulaTAB.emulaTab);
                    this.KeyDown += new KeyEventHandler(simulaTAB.emulaTab);
                }
                else
                {
                    this.KeyDown -= new KeyEventHandler(simulaTAB.emulaTab);
                }
            }
        }

        /// <summary>
        /// While AutoEnter is on, Tab is reported as an input key, so it reaches KeyDown and the
        /// emulaTab handler instead of being handled as a dialog key.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Tab) return AutoEnter;
            else return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Redeclared to give the designer a Transparent default, the same value the constructor
        /// sets.
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "Transparent")]
        public new System.Drawing.Color BackColor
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


        public FmTextCalc()
        {
            // Initial layout: the box is 100 wide at (1,2), and the 25×23 button goes to (103,0)
            // from calcularDistancia.
            txt.Width = 100;
            txt.TextAlign = HorizontalAlignment.Right;
            txt.Location = new Point(1, 2);

            btn = new FmButton();
            btn.Size = new Size(25, 23);
            btn.Click += new EventHandler(btn_Click);
            btn.Image = Properties.Resources.calc;
            btn.Location = calcularDistancia();

            this.Controls.Add(txt);
            this.Controls.Add(btn);

            // AutoSize sizes the control here, before the Resize handler is attached, so this
            // first sizing does not run calculadora_Resize.
            this.AutoSize = true;
            this.AutoEnter = true;

            this.Resize += new EventHandler(calculadora_Resize);
            this.Disposed += new EventHandler(calculadora_Disposed);
            this.BackColor = Color.Transparent;
            this.QtdCasas = 1;
            this.QtdCasasDecimais = 2;


            // A WinForms Timer keeps ticking until stopped, so while focus stays, the tooltip is
            // shown again every 5000 ms.
            tm = new Timer();
            tm.Interval = 5000;
            tm.Tick += new EventHandler(tm_Tick);

            this.KeyDown += new KeyEventHandler(FmTextCalc_KeyDown);
            // These forwarders start and stop the tooltip timer, because InvokeGotFocus and
            // InvokeLostFocus run this control's OnGotFocus and OnLostFocus overrides.
            txt.GotFocus +=new EventHandler(txt_GotFocus);
            txt.LostFocus += new EventHandler(txt_LostFocus);

        }

        void txt_LostFocus(object sender, EventArgs e)
        {
            this.InvokeLostFocus(this, new EventArgs());
        }

        void txt_GotFocus(object sender, EventArgs e)
        {
            this.InvokeGotFocus(this, new EventArgs());
        }

        /// <summary>
        /// calc holds only the latest calculator, so only that one is disposed here.
        /// </summary>
        private void calculadora_Disposed(object sender, EventArgs e)
        {
            if (calc != null) calc.Dispose();
            tm.Dispose();
            Dica.Dispose();
        }

        /// <summary>
        /// Example: resizing to 150 wide gives the box 150 − 25 − 3 = 122, and setarTamanho returns
        /// 122 + 25 + 3 = 150, so the Resize it raises changes nothing. At 70 wide the box would be
        /// 42; it is raised to 60 and the control grows to 88.
        /// </summary>
        private void calculadora_Resize(object sender, EventArgs e)
        {
            txt.Width = this.Size.Width - btn.Width - 3;
            if (txt.Width < 60) txt.Width = 60;

            btn.Location = calcularDistancia();
            this.Size = setarTamanho();
        }

        [DefaultValue(true)]
        [Category("Layout")]
        [Browsable(false)]
        [Description("autosize")]
        public override bool AutoSize
        {
            get
            {
                return autoSize;
            }
            set
            {
                autoSize = value;
                if (autoSize)
                {
                    this.Size = setarTamanho();
                }
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Determina o tamanho da caixa de texto")]
        [DefaultValue(100)]
        public int TextBoxWidth
        {
            get { return txt.Width; }
            // Example: 150 moves the button to (153,0) and makes the control 178 wide.
            set 
            { 
                txt.Width = value;
                btn.Location = calcularDistancia();
                this.Size = setarTamanho();
            }
        }


        private Point calcularDistancia()
        {
            return new Point(txt.Width + 3, 0);
        }

        /// <summary>
        /// Height is the taller child plus one; width is both widths plus the 3-pixel gap. A 25×23
        /// button and a 100-wide box give 128 wide and at least 24 high.
        /// </summary>
        private Size setarTamanho()
        {
            int vAltura = (btn.Size.Height > txt.Size.Height ?
                                btn.Size.Height : txt.Size.Height);
            vAltura++;
            int vCompri = btn.Size.Width + txt.Size.Width;
            vCompri += 3;
            return new Size(vCompri, vAltura);
        }

        FmCalculadoraRetorno calc;

        /// <summary>
        /// Each click builds a new calculator. It opens with Show, not ShowDialog, so disabling
        /// Parent is what blocks the rest of the form until FmCalculadoraRetorno_FormClosed turns
        /// it back on. Requires the control to have a parent.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            calc = new FmCalculadoraRetorno(this);
            this.Parent.Enabled = false;
            calc.StartPosition = FormStartPosition.CenterScreen;
            calc.Show();
        }

        [Browsable(true)]
        public bool Currency
        {
            get { return txt.Currency; }
            set { txt.Currency = value; }
        }

        [Browsable(true)]
        public bool DigitarValorNegativo
        {
            get { return txt.DigitarValorNegativo; }
            set { txt.DigitarValorNegativo = value; }
        }

        [Browsable(true)]
        public int QtdCasasDecimais
        {
            get { return txt.QtdCasasDecimais; }
            set { txt.QtdCasasDecimais = value; }
        }

        [Browsable(true)]
        public int QtdCasas
        {
            get { return txt.QtdCasas; }
            set { txt.QtdCasas = value; }
        }

        [Browsable(true)]
        [Description("Texto que irá aparecer no ToolTip")]
        [DefaultValue("")]
        [Category("ToolTip")]
        public string ToolTipText
        {
            get { return this._ToolTipText; }
            set
            {
                this._ToolTipText = value;
                // The same text also goes to the inner box and the button, so hovering either part
                // shows it.
                this.Dica.SetToolTip(this, this.ToolTipText);
                txt.ToolTipText = value;
                btn.ToolTipText = value;
            }
        }

        [Browsable(true)]
        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
        [DefaultValue(false)]
        [Category("ToolTip")]
        public bool ToolTipShowedOnFocus
        {
            get { return this._ToolTipShowedOnFocus; }
            set
            {
                this._ToolTipShowedOnFocus = value;
                this.Dica.isShowedOnFocus = this.ToolTipShowedOnFocus;
            }
        }

        Timer tm;

        [Browsable(true)]
        [DefaultValue(false)]
        [Category("ToolTip")]
        [Description("Transforma o ToolTIp em formato Balão")]
        public bool ToolTipBalloon
        {
            get { return this._ToolTipBalloon; }
            set
            {
                this._ToolTipBalloon = value;
                this.Dica.IsBalloon = this.ToolTipBalloon;
            }
        }

        [Description("Tempo de espera para aparecer o ToolTip")]
        [Browsable(true)]
        [DefaultValue(500)]
        [Category("ToolTip")]
        public int ToolTipDelay
        {
            get { return this._ToolTipDelay; }
            set
            {
                this._ToolTipDelay = value;
                this.Dica.AutomaticDelay = this.ToolTipDelay;
            }
        }

        /// <summary>
        /// Any key hides the tooltip and restarts the 5-second wait, so it reappears only after a
        /// pause in typing.
        /// </summary>
        void FmTextCalc_KeyDown(object sender, KeyEventArgs e)
        {
            tm.Stop();
            if (this != null)
            {
                if (!this.IsDisposed)
                {
                    Dica.Hide(this);
                }
            }
            tm.Start();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            tm.Start();
        }

        /// <summary>
        /// Fires on every interval while running, but shows the tooltip only when
        /// ToolTipShowedOnFocus is set.
        /// </summary>
        void tm_Tick(object sender, EventArgs e)
        {
            if (this.ToolTipShowedOnFocus)
            {
                Dica.Show(ToolTipText, this);
            }
        }

        /// <summary>
        /// Stopping the timer keeps the tooltip from being shown again after focus has moved away.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            tm.Stop();
            if (this != null)
            {
                if (!this.IsDisposed)
                {
                    Dica.Hide(this);
                }
            }
            // Parent is refreshed to repaint the area where the tooltip was shown; a control removed
            // from its container has none.
            GC.Collect();
            if (this.Parent != null)
                this.Parent.Refresh();
        }

        /// <summary>
        /// Calculator window tied to a FmTextCalc. It adds Ok and Cancelar buttons below the
        /// FmCalculadora layout and removes the title-bar control box; both buttons end in Close.
        /// </summary>
        internal class FmCalculadoraRetorno : FmCalculadora
        {
            private object criador;
            FmButton cmdOk = new FmButton();
            FmButton cmdCancelar = new FmButton();

            /// <summary>
            /// dono must be a FmTextCalc, because the close and Ok handlers cast it to that type.
            /// </summary>
            public FmCalculadoraRetorno(object dono)
            {

                this.cmdOk.Location = new System.Drawing.Point(5, 200);
                this.cmdOk.Name = "cmdOk";
                this.cmdOk.Size = new System.Drawing.Size(97, 23);
                this.cmdOk.TabIndex = 0;
                this.cmdOk.TabStop = false;
                this.cmdOk.Text = "Ok";
                this.cmdOk.UseVisualStyleBackColor = true;
                this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);

                this.cmdCancelar.Location = new System.Drawing.Point(108, 200);
                this.cmdCancelar.Name = "cmdCancelar";
                this.cmdCancelar.Size = new System.Drawing.Size(90, 23);
                this.cmdCancelar.TabIndex = 0;
                this.cmdCancelar.TabStop = false;
                this.cmdCancelar.Text = "Cancelar";
                this.cmdCancelar.UseVisualStyleBackColor = true;
                this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);

                this.Controls.Add(this.cmdCancelar);
                this.Controls.Add(this.cmdOk);
                this.ClientSize = new System.Drawing.Size(205, 226);
                this.FormClosed += new FormClosedEventHandler(FmCalculadoraRetorno_FormClosed);
                this.ControlBox = false;
                criador = dono;
            }

            /// <summary>
            /// Runs after either button, since both call Close, and re-enables the container that
            /// btn_Click disabled.
            /// </summary>
            void FmCalculadoraRetorno_FormClosed(object sender, FormClosedEventArgs e)
            {
                if (criador != null)
                {
                    ((FmTextCalc)criador).Parent.Enabled = true;
                }
            }

            private void cmdCancelar_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            /// <summary>
            /// Pads the fraction after the comma to two digits: "12," becomes "12,00" and "12,5"
            /// becomes "12,50", while "12" or "12,75" stay unchanged. txtResult comes from
            /// FmCalculadora.
            /// </summary>
            private void cmdOk_Click(object sender, EventArgs e)
            {
                if (criador != null)
                {
                    string[] partes = txtResult.Text.Split(new Char[] { ',' });
                    if (partes.Length > 1)
                    {
                        if (partes[1].Length == 0)
                        {
                            txtResult.Text += "00";
                        }
                        else if (partes[1].Length == 1)
                        {
                            txtResult.Text += "0";
                        }
                    }
                    // finalmente atribui o resultado ao componente
                    // que chamou a calculadora
                    ((FmTextCalc)criador).txt.Text = txtResult.Text;

                }
                this.Close();
            }

        }
    }
}
