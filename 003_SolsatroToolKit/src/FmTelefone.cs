/*
 * A masked text box for a phone number, area code or country code, chosen by TypeMask.
 * selecaoFormatoMascara takes the mask, digit count and minimum width from DDFmTelefone; in the
 * designer it runs at once with a zero preview, while at run time the mask is applied when the
 * field is entered or given text, and dropped while it holds no digits. Entering selects the
 * content; leaving, or typing the last expected digit, rewrites the text through FormatarMask. The
 * flags dentroMasked and apenasLeitura keep TextChanged from stripping the mask during these
 * steps.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;

namespace Solsatro.ToolKit {
    #region Classe FmTelefone
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.Telefone.bmp")]
    public class FmTelefone : MaskedTextBox {
        #region Atributos de ToolTip
        private FmToolTip Dica = new FmToolTip();

        private bool _ToolTipShowedOnFocus = false;
        private bool _ToolTipBalloon = false;
        private int _ToolTipDelay = 500;
        private string _ToolTipText = "";
        #endregion

        private FormatoTel _TypeMask;
        private System.Windows.Forms.Timer tm;
        private System.Globalization.CultureInfo ci;
        /// <summary>
        /// True outside the designer; set once in the constructor from LicenseManager.UsageMode.
        /// </summary>
        private bool runTime;
        /// <summary>
        /// Set by metodoEnter and cleared by metodoLeave; while it is true, TextChanged leaves the
        /// mask alone and repeated Enter or Click calls do nothing.
        /// </summary>
        private bool dentroMasked;
        /// <summary>
        /// Raised only around selecaoFormatoMascara calls, so the TextChanged fired by assigning
        /// Mask does not clear the mask just applied.
        /// </summary>
        private bool apenasLeitura;
        /// <summary>
        /// Digits expected by the current format; typing this many reformats the text and sends
        /// Tab.
        /// </summary>
        private int qtd;
        private int width;
        /// <summary>
        /// Mask with each 9 replaced by #, e.g. '#####-####', used by FormatarMask as a fill
        /// template.
        /// </summary>
        private string mascaraPadrao;

        #region Propriedades
        [Description("Formato da Máscara.")]
        public FormatoTel TypeMask {
            get { return _TypeMask; }
            // Changing the format reapplies mask, qtd and width at once, in the designer and at
            // run time.
            set {
                _TypeMask = value;
                selecaoFormatoMascara();
            }
        }          
        #endregion

        #region Construtor
        public FmTelefone() {
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
                runTime = true;
            else
                runTime = false;

            setarCultura();
            PromptChar = ' ';
            InsertKeyMode = InsertKeyMode.Overwrite;
            TextAlign = HorizontalAlignment.Right;

            this.GotFocus += new EventHandler(FmTelefone_GotFocus);
            this.Enter += new EventHandler(FmTelefone_Enter);
            this.Click += new EventHandler(FmTelefone_Click);
            this.Leave += new EventHandler(FmTelefone_Leave);
            this.TextChanged += new EventHandler(FmTelefone_TextChanged);
            this.KeyDown += new KeyEventHandler(simulaTAB.emulaTab);
            this.DoubleClick += new EventHandler(FmTelefone_DoubleClick);
            this.SizeChanged += new EventHandler(FmTelefone_SizeChanged);

            tm = new System.Windows.Forms.Timer();
            tm.Interval = 5000;
            tm.Tick += new EventHandler(tm_Tick);
            // The timer and the tooltip go with the control.
            this.Disposed += delegate { tm.Dispose(); Dica.Dispose(); };
            // At run time the mask waits for Enter or a Text assignment.
            if (!runTime) selecaoFormatoMascara();
            // Starts at the phone width of 65; SizeChanged then holds the width chosen by the
            // selected format.
            this.Size = new Size(DDFmTelefone.MASK_TELEFONE_SIZE, this.Height);
        }
        #endregion

        #region Métodos Envets
        private void FmTelefone_SizeChanged(object sender, EventArgs e) {
            // With AutoSize the control is pinned to width; without it, it may grow but not shrink
            // below width, e.g. 25 px for DDD.
            if( this.Size.Width < width || AutoSize)
                this.Size = new Size(width, this.Height);
        }

        private void FmTelefone_DoubleClick(object sender, EventArgs e) {
            setSelecao();
        }

        #region Declaração das Propriedades
        /// <summary>
        /// Redeclared only to attach designer attributes; this and the similar properties below
        /// pass straight through to the base.
        /// </summary>
        [DefaultValue(true)]
        [Browsable(true)]
        [Description("AutoSize.")]
        public new bool AutoSize {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        [DefaultValue(HorizontalAlignment.Right)]
        public new HorizontalAlignment TextAlign {
            get { return base.TextAlign; }
            set { base.TextAlign = value; }
        }

        [DesignOnly(true)]
        [Browsable(false)]
        public new string Mask {
            get { return base.Mask; }
            set { base.Mask = value; }
        }

        [DesignOnly(true)]
        [Browsable(false)]
        public new string Text {
            get { return base.Text; }
            set {
                // At run time a non-empty value arriving after the mask was dropped restores the
                // format first, so the digits land inside the mask; apenasLeitura stops
                // TextChanged from clearing it again meanwhile.
                if (runTime) {
                    if (!Validacao.isEmpty(value.ToString())) {
                        if (Validacao.isEmpty(Mask)) {
                            apenasLeitura = true;
                            selecaoFormatoMascara();
                            apenasLeitura = false;
                        }
                    }
                }
                base.Text = value;
            }
        }

        [DesignOnly(true)]
        [Browsable(false)]
        public int Value {
            get {
                // Strips separators and spaces and parses the digits, e.g. '  123-4567' gives
                // 1234567; an empty field gives -1.
                String vlr = removerFormatacao(Text, true);
                vlr = vlr.Replace(" ", "");
                Int32 rs = -1;
                if (vlr.Length > 0)
                    rs = Convert.ToInt32(vlr);
                return rs;
            }
            set {
                String rs = "";
                // -1 empties the field; other values go through FormatarMask, with the mask
                // restored first if it had been dropped. Leading zeros are lost because the number
                // is converted with ToString.
                if (value != -1 && Validacao.isInteger(value.ToString())) {
                    if (Validacao.isEmpty(Mask))
                        selecaoFormatoMascara();

                    rs = FormatarMask(value.ToString());
                }
                base.Text = rs;
            }
        }

        [DesignOnly(true)]
        [Browsable(false)]
        public String ValueMask {
            // Alias for Text, so it passes through the same run-time mask restoring.
            get { return Text; }
            set { Text = value; }
        }

        [Browsable(false)]
        [DefaultValue("pt-BR")]
        public new System.Globalization.CultureInfo Culture {
            get { return base.Culture; }
            set { base.Culture = value; }
        }

        [Description("Indica qual caracter que será como placeholder")]
        [DefaultValue(' ')]
        public new char PromptChar {
            get { return base.PromptChar; }
            set { base.PromptChar = value; }
        }

        [DefaultValue(InsertKeyMode.Overwrite)]
        public new InsertKeyMode InsertKeyMode {
            get { return base.InsertKeyMode; }
            set { base.InsertKeyMode = value; }
        }
        #endregion
        #endregion

        #region Declaração de ToolTip
        #region TooltipText
        [Description("Texto que irá aparecer no ToolTip")]
        [DefaultValue("")]
        [Category("ToolTip")]
        [Browsable(true)]
        public string ToolTipText {
            get { return _ToolTipText; }
            set {
                _ToolTipText = value;
                // Each tooltip property forwards its value to Dica as soon as it is set.
                Dica.SetToolTip(this, ToolTipText);
            }
        } 
        #endregion

        #region ToolTipShowedOnFocus
        [Browsable(true)]
        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
        [Category("ToolTip")]
        [DefaultValue(false)]
        public bool ToolTipShowedOnFocus {
            get {
                return _ToolTipShowedOnFocus;
            }
            set {
                _ToolTipShowedOnFocus = value;
                Dica.isShowedOnFocus = ToolTipShowedOnFocus;
            }
        } 
        #endregion

        #region ToolTipBalloon
        [Browsable(true)]
        [Description("Transforma o ToolTIp em formato Balão")]
        [Category("ToolTip")]
        [DefaultValue(false)]
        public bool ToolTipBalloon {
            get {
                return _ToolTipBalloon;
            }
            set {
                _ToolTipBalloon = value;
                Dica.IsBalloon = ToolTipBalloon;
            }
        }
        #endregion

        #region ToolTipDelay
        [Browsable(true)]
        [Description("Tempo de espera para aparecer o ToolTip")]
        [Category("ToolTip")]
        [DefaultValue(500)]
        public int ToolTipDelay {
            get {
                return _ToolTipDelay;
            }
            set {
                _ToolTipDelay = value;
                Dica.AutomaticDelay = ToolTipDelay;
            }
        } 
        #endregion

        private void FmTelefone_GotFocus(object sender, EventArgs e) {
            // Caret goes to the start; the selection made by metodoEnter arrives later from a
            // background thread.
            this.SelectionStart = 0;
        }

        private void FmTelefone_TextChanged(object sender, EventArgs e) {
            // With no digits left, outside the Enter and mask-selection steps, the mask is removed
            // so an empty field does not keep showing its '-' literal.
            if (!apenasLeitura && !dentroMasked && Validacao.isEmpty(removerFormatacao(Text.Trim(), true))) Mask = "";
            // Once the digit count typed in the field equals qtd, the text is reformatted and a Tab
            // is sent to move to the next field; a number set by code while it has no focus is not.
            if (Focused && removerFormatacao(Text, true).Replace(" ", "").Length == qtd) metodoLeave(true);

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private void FmTelefone_Click(object sender, EventArgs e) {
            // Click repeats the Enter logic, which is a no-op until metodoLeave has cleared
            // dentroMasked.
            metodoEnter();
        }

        private void FmTelefone_Enter(object sender, EventArgs e) {
            metodoEnter();
        }

        private void FmTelefone_Leave(object sender, EventArgs e) {
            metodoLeave();
        }

        private void FmTelefone_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down && !ReadOnly)
                e.SuppressKeyPress = true;

            tm.Stop();
            if (!this.IsDisposed)
                Dica.Hide(this);
            tm.Start();
        }

        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);

            // The first tooltip can appear after the 5000 ms interval.
            tm.Start();
        }

        private void tm_Tick(object sender, EventArgs e) {
            // The timer keeps running, so while focus stays the tooltip is shown again on each
            // tick.
            if (ToolTipShowedOnFocus)
                Dica.Show(ToolTipText, this);
        }

        protected override void OnLostFocus(EventArgs e) {
            base.OnLostFocus(e);
            // Stops the timer and hides the tooltip; Hide is skipped once the control is disposed.
            tm.Stop();
            if (!this.IsDisposed)
                Dica.Hide(this);
            GC.Collect();
            if (this.Parent != null)
                this.Parent.Refresh();
        }
        #endregion

        #region Métodos de Mascara
        private void setarCultura() {
            // The mask is parsed with en-US; ci holds a pt-BR format with '.' grouping and ','
            // decimals.
            Culture = new System.Globalization.CultureInfo("en-US");
            ci = new System.Globalization.CultureInfo("pt-BR", true);
            ci.NumberFormat.CurrencyGroupSeparator = ".";
            ci.NumberFormat.CurrencyDecimalSeparator = ",";
            ci.NumberFormat.NumberGroupSeparator = ".";
            ci.NumberFormat.NumberDecimalSeparator = ",";
        }

        protected override bool IsInputKey(Keys keyData) {
            // Returning true for Tab lets the control's KeyDown handlers receive it rather than
            // the form using it to move focus first.
            if (keyData == Keys.Tab)
                return true;
            else
                return base.IsInputKey(keyData);
        }

        private void selecaoFormatoMascara() {
            String mask = "";
            width = 0;
            // A format other than these three leaves mask empty and width 0, so the control ends
            // up without a mask.
            switch (_TypeMask) {
                case FormatoTel.TELEFONE: mask = DDFmTelefone.MASK_TELEFONE; qtd = DDFmTelefone.MASK_TELEFONE_QTD; width = DDFmTelefone.MASK_TELEFONE_SIZE; break;
                case FormatoTel.DDD: mask = DDFmTelefone.MASK_DDD; qtd = DDFmTelefone.MASK_DDD_QTD; width = DDFmTelefone.MASK_DDD_SIZE; break;
                case FormatoTel.DDI: mask = DDFmTelefone.MASK_DDI; qtd = DDFmTelefone.MASK_DDI_QTD; width = DDFmTelefone.MASK_DDI_SIZE; break;
            }
            // E.g. '99999-9999' becomes '#####-####'; only '9' is replaced.
            mascaraPadrao = mask.Replace(DDFmTelefone.MASK_NUMERIC, DDFmTelefone.MASK_PADRAO);
            Mask = mask;
            if (this.Size.Width < width || AutoSize)
                this.Size = new Size(width, this.Height);
            if(!runTime)
                Text = mask.Replace(DDFmTelefone.MASK_NUMERIC, "0");
        }

        /// <summary>
        /// Removes ',', '.', '/' and '-' anywhere, then trims outer spaces if asked; inner prompt
        /// spaces remain, so callers also Replace(" ", "").
        /// </summary>
        private string removerFormatacao(string valor, bool removerEspacoBranco = true) {
            valor = valor.Replace(",", "");
            valor = valor.Replace(".", "");
            valor = valor.Replace("/", "");
            valor = valor.Replace("-", "");
            if (removerEspacoBranco)
                valor = valor.Trim();
            return valor;
        }

        /// <summary>
        /// Concatenates texto qtd times; a qtd of 0 or less gives an empty string. The parameter
        /// hides the field of the same name.
        /// </summary>
        private string repetitorString(string texto, int qtd) {
            string nova_string = "";
            for (int i = 0; i < qtd; i++)
                nova_string += texto;
            return nova_string;
        }

        private void metodoEnter() {
            if (!dentroMasked) {
                // An empty field gets its mask back, with apenasLeitura guarding the TextChanged
                // raised by setting Mask.
                if (Validacao.isEmpty(removerFormatacao(Text.Trim(), true))) {
                    apenasLeitura = true;
                    selecaoFormatoMascara();
                    apenasLeitura = false;
                    dentroMasked = true;
                }

                // A field with digits is fully selected so typing overwrites it; an empty one just
                // gets the caret at its start.
                if (!Validacao.isEmpty(removerFormatacao(Text.Trim(), true))) {
                    setSelecao();
                    dentroMasked = true;
                }
                else
                {
                    setSelectInicioText();
                }
            }
        }

        /// <summary>
        /// Called on Leave and, with simulaTab true, from TextChanged once qtd digits are typed;
        /// does nothing in the designer.
        /// </summary>
        private void metodoLeave(bool simulaTab = false) {
            if (runTime) {
                // Empty content drops the mask first, so the field leaves blank.
                if (Validacao.isEmpty(removerFormatacao(Text.Trim(), true))) Mask = "";
                // Typed digits are rewritten right-aligned into the mask, e.g. 7 digits in the
                // phone mask give '  123-4567'.
                Text = FormatarMask(Text);
                // Cleared so the next Enter or Click runs metodoEnter again.
                dentroMasked = false;
                // Queues a Tab keystroke, so focus moves on as if the user had pressed Tab.
                if (simulaTab) SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Fills the template from the right with the digits from the end: '123456789' in
        /// '#####-####' gives '12345-6789'; with ten digits '0123456789' the leftmost '0' has no
        /// slot and is dropped. An empty input comes back as an empty string.
        /// </summary>
        public String FormatarMask(String valor) { 
            valor = this.removerFormatacao(valor, true).Replace(" ", "");
            if (!Validacao.isEmpty(valor)) { 
                int cont = valor.Length - 1; 
                char[] mask = mascaraPadrao.ToCharArray();
                for (int i = mascaraPadrao.Length - 1; i >= 0; i--) {
                    // Only '-' counts as a literal; every other template position is a slot filled
                    // from the rightmost remaining digit.
                    if (!mask[i].Equals('-')) { 
                        if (cont > -1) {
                             mask[i] = valor.ElementAt(cont); 
                             cont--; 
                        }
                    }
                } 
                // Slots left unfilled when there are fewer digits become spaces, matching
                // PromptChar.
                valor = new String(mask).Replace(DDFmTelefone.MASK_PADRAO, " "); 
            }
            return valor;
        }

        public delegate void executeCallbackSelecao();
        public void setSelecao() {
            // The selection runs on a background thread that waits 10 ms and then Invokes
            // executeSelecao on the UI thread, so it takes effect after the current Enter, Click
            // or DoubleClick handling has returned.
            Thread th = new Thread(executeThreadSelecao);
            th.IsBackground = true;
            th.Start();
        }

        private void executeThreadSelecao() {
            Thread.Sleep(10);
            // Invoke throws when the form was closed or the control disposed during the sleep.
            try {
                this.Invoke(new executeCallbackSelecao(executeSelecao));
            }
            catch (InvalidOperationException) {
            }
        }

        private void executeSelecao() {
            // Selects the whole masked text, e.g. 10 characters for '99999-9999' including the
            // dash.
            this.Select(0, Mask.Length);
        }

        public delegate void executeCallbackSelectText();
        public void setSelectInicioText() {
            Thread th = new Thread(executeThreadSelectText);
            th.IsBackground = true;
            th.Start();
        }

        private void executeThreadSelectText() {
            try{
                // Same deferral as executeThreadSelecao, except that every exception is swallowed
                // here.
                Thread.Sleep(10);
                this.Invoke(new executeCallbackSelectText(executeSelectText));
            }catch{
            }
        }

        private void executeSelectText() {
            try {
                // Places the caret at the start with nothing selected.
                this.Select(0, 0);
            }
            catch {
            }
        }
        #endregion
    }
    #endregion
}
