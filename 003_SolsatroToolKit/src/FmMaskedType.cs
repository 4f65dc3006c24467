using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.MaskedPadrao.bmp")]
    public class FmMaskedType : MaskedTextBox
    {
      
        /// <summary>
        /// The constructor only sets defaults and wires handlers; the mask itself is applied lazily
        /// at run time, and eagerly only in the designer so the preview shows a filled mask.
        /// </summary>
        public FmMaskedType()
        {
            // runTime decides whether Text setters may re-apply the mask and whether metodoLeave
            // does anything at all.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
                runTime = true;
            else
                runTime = false;

            setarCultura();
            AutoSizeWidth = true;
            PromptChar = ' ';
            InsertKeyMode = InsertKeyMode.Overwrite;
            PermitirValidacaoBranco = true;
            TextAlign = HorizontalAlignment.Right;
            LeaveMaxLenght = true;
            this.GotFocus += new EventHandler(FmMaskedType_GotFocus);
            this.Enter += new EventHandler(FmMaskedType_Enter);
            this.Click += new EventHandler(FmMaskedType_Click);
            this.Leave += new EventHandler(FmMaskedType_Leave);
            this.TextChanged += new EventHandler(FmMaskedType_TextChanged);
            this.DoubleClick += new EventHandler(FmMaskedType_DoubleClick);
            this.SizeChanged += new EventHandler(FmMaskedType_SizeChanged);
            // KeyDown goes to simulaTAB.emulaTab; the FmMaskedType_KeyDown handler below is
            // never attached here, so the timer restart and tooltip hide it does do not run on key
            // presses.
            this.KeyDown += simulaTAB.emulaTab;
            // A WinForms timer ticks on the UI thread, so tm_Tick can touch the tooltip directly;
            // 5000 ms is the pause after focus before the tooltip shows.
            tm = new System.Windows.Forms.Timer();
            tm.Interval = 5000;
            tm.Tick += new EventHandler(tm_Tick);
            // The timer and the tooltip go with the control.
            this.Disposed += delegate { tm.Dispose(); Dica.Dispose(); };
            if (!runTime)
            {//se estiver em designer
                selecaoFormatoMascara();
            }
        }
        #region events
        /// <summary>
        /// The control's own Culture is en-US while ci holds a pt-BR culture with "." grouping and
        /// "," decimals; ci is built but not read anywhere in this class.
        /// </summary>
        private void  setarCultura(){
            this.Culture = new CultureInfo("en-US");
            ci = new CultureInfo("pt-BR", true);
            ci.NumberFormat.CurrencyGroupSeparator = ".";
            ci.NumberFormat.CurrencyDecimalSeparator = ",";
            ci.NumberFormat.NumberGroupSeparator = ".";
            ci.NumberFormat.NumberDecimalSeparator = ",";
        }
        protected override bool  IsInputKey(Keys keyData)
        {
          // Returning true keeps Tab inside the control as an input key, so Windows does not beep
          // and emulaTab can handle the move itself.
          if (keyData == Keys.Tab) return true; //disable bep sound
             else                  return base.IsInputKey(keyData);
        }
        // Mono's MaskedTextBox edits the text with a mask set even when read-only: typed keys
        // through OnKeyPress, Delete through OnKeyDown.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ReadOnly) e.Handled = true;
            else base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ReadOnly && e.KeyCode == Keys.Delete) e.Handled = true;
            else base.OnKeyDown(e);
        }
        private void FmMaskedType_KeyDown(object sender, KeyEventArgs e)
        {
            // Down is suppressed only when the field is editable; on a read-only field it passes
            // through.
            if (e.KeyData == Keys.Up  ||
               (e.KeyData == Keys.Down && !ReadOnly)) e.SuppressKeyPress = true; //disable bep sound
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
        protected override void  OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            tm.Start();
        }
        void tm_Tick(object sender, EventArgs e)
        {
            // The tick repeats every 5 seconds while focused, so with ToolTipShowedOnFocus the
            // tooltip is shown again on each tick.
            if (ToolTipShowedOnFocus)
            {
                Dica.Show(ToolTipText, this);
            }
        }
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
            // A control removed from its parent has no parent to repaint.
            GC.Collect();
            if (this.Parent != null) this.Parent.Refresh();
        }
        #endregion

        #region propriedades

        private bool _leaveMaxLenght = true;

        FmToolTip Dica = new FmToolTip();

        private bool _ToolTipShowedOnFocus = false;

        private bool _ToolTipBalloon = false;

        private int _ToolTipDelay = 500;

        private string _ToolTipText = "";


        [Description("Propriedade que permite a não validação caso o usuário não digitou nada.")]
        [DefaultValue(true)]
        public bool PermitirValidacaoBranco
        {
            get{return _PermitirValidacaoBranco;}
            set{_PermitirValidacaoBranco=value;}
        }

        [DefaultValue(false)]
        [Description("Exibir no FmMessageBox o botão SIM / NÃO caso o valor seja TRUE, default FALSE exibi o OK.")]
        public bool ExibirMsgTipoSimNao
        {
            get{return _ExibirMsgTipoSimNao;}
            set{_ExibirMsgTipoSimNao=value;}
        }

        /// <summary>
        /// Texto que vai aparecer num ToolTip
        /// </summary>
        [Category("ToolTip")]
        [DefaultValue("")]
        [Description("Texto que irá aparecer no ToolTip")]
        [Browsable(true)]
        public string ToolTipText
        {
            get { return _ToolTipText; }
            set
            {
                _ToolTipText = value;
                Dica.SetToolTip(this, ToolTipText);
            }
        }

        /// <summary>
        /// Indica se o ToolTip será mostrado sempre que o objeto receber o FOCO
        /// </summary>
        [Browsable(true)]
        [Category("ToolTip")]
        [Description("Determina se o ToolTip irá aparecer quando o objeto estiver com foco")]
        [DefaultValue(false)]
        public bool ToolTipShowedOnFocus
        {
            get { return _ToolTipShowedOnFocus; }
            set
            {
                _ToolTipShowedOnFocus = value;
                Dica.isShowedOnFocus = ToolTipShowedOnFocus;
            }
        }


        /// <summary>
        /// Propriedade de aparência do ToolTip, se tem formato de balão ou não
        /// </summary>
        [Description("Transforma o ToolTIp em formato Balão")]
        [Category("ToolTip")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool ToolTipBalloon
        {
            get { return _ToolTipBalloon; }
            set
            {
                _ToolTipBalloon = value;
                Dica.IsBalloon = ToolTipBalloon;
            }
        }


        /// <summary>
        /// Indica o tempo de espera para o ToolTip ser exibido
        /// </summary>
        [DefaultValue(500)]
        [Description("Tempo de espera para aparecer o ToolTip")]
        [Category("ToolTip")]
        [Browsable(true)]
        public int ToolTipDelay
        {
            get { return _ToolTipDelay; }
            set
            {
                _ToolTipDelay = value;
                Dica.AutomaticDelay = ToolTipDelay;
            }
        }



        [Description("No Leave faz a validação da mascara correspondente.")]
        [DefaultValue(false)]
        public bool ValidarLostFocus
        {
            get{return _ValidarLostFocus;}
            set{_ValidarLostFocus=value;}
        }

        [Browsable(false)]
        public new bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        [Browsable(true)]
        [Description("Equivalente ao AutoSize")]
        [DefaultValue(true)]
        public bool AutoSizeWidth
        {
            get { return _AutoSizeWidth; }
            // Width comes from the last selecaoFormatoMascara call and is 0 before any mask is
            // chosen, so setting true before a TypeMask shrinks the control to zero width.
            set {
                _AutoSizeWidth = value;
                if (value){
                this.Size = new Size(width,this.Height) ;
                }
            }
        }

      
        [Description("Formato da Máscara.")]
        public Formato TypeMask
        {
            get { return _TypeMask; }
            // Setting TypeMask immediately replaces the mask and resizes; any text typed under the
            // old mask is reinterpreted.
            set { _TypeMask = value;
                      selecaoFormatoMascara();
            }
        }

        [DefaultValue(HorizontalAlignment.Right)]
        public new HorizontalAlignment TextAlign
        {
            get { return base.TextAlign; }
            set { base.TextAlign = value; }
        }

        [DesignOnly(true)]
        [Browsable(false)]
        public new string Mask
        {
            get{return base.Mask;}
            set{base.Mask=value;}
        }

        [Browsable(false)]
        [DesignOnly(true)]
        public new string Text {
            get { return base.Text; }
            set {
                // At run time the mask is removed while the field is blank, so assigning non-empty
                // text must re-apply it first or the digits would land with no formatting.
                if (runTime)
                {
                    if (!Validacao.isEmpty(value))
                    {
                        if (Validacao.isEmpty(Mask))
                        {
                            // apenasLeitura marks the mask change as internal so TextChanged does
                            // not clear the mask again mid-update.
                            apenasLeitura = true;
                            selecaoFormatoMascara();
                            apenasLeitura = false;
                        }
                    }
                 }
                    base.Text = value;
                }
        }


        [Browsable(false)]
        [DesignOnly(true)]
        public string Value
        {
            // Keeps padding spaces (second argument false) so the length still matches the mask
            // positions.
            get { return removerFormatacao(Text,false); }
            set
            {                
                    string vl = "";
                    if (!Validacao.isEmpty(value))
                    {
                        vl = value.ToString();
                        // Pads the raw digits with spaces up to qtd, e.g. CEP "1234" with qtd 8
                        // becomes "1234    "; a value longer than qtd gives a negative count and
                        // no padding.
                        vl = vl.Insert(vl.Length, repetitorString(" ", qtd - vl.Length));
                        apenasLeitura = true;
                        selecaoFormatoMascara();
                        apenasLeitura = false;                      
                    }
                    // An empty or null value clears the text without touching the mask.
                    base.Text = vl;
                
            }
        }

        [Browsable(false)]
        [DesignOnly(true)]
        public string ValueMask
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        [DefaultValue(' ')]
        [Description("Indica qual caracter que será como placeholder")]
        public new char PromptChar
        {
            get { return base.PromptChar; }
            set { base.PromptChar = value; }
        }

        [DefaultValue(InsertKeyMode.Overwrite)]
        public new InsertKeyMode InsertKeyMode
        {
            get { return base.InsertKeyMode; }
            set { base.InsertKeyMode = value; }
        }

        [Description("Simula a tecla tab ao atingir a quantidade máxima de caracteres definida")]
        [DefaultValue(true)]
        [Browsable(true)]
        public bool LeaveMaxLenght
        {
            get { return _leaveMaxLenght; }
            set { _leaveMaxLenght = value; }
        }
        #endregion

        #region variáveis
        private Formato _TypeMask;
        private bool _ValidarLostFocus;
        private bool _PermitirValidacaoBranco;
        private bool _ExibirMsgTipoSimNao;
        private bool _AutoSizeWidth;
        private System.Windows.Forms.Timer tm;
        private CultureInfo ci;
        public bool runTime = false;
        private bool dentroMasked = false;
        private bool apenasLeitura = false;
        private int qtd = 0;
        private int width = 0;
        #endregion

        /// <summary>
        /// Callback para selecionar o texto.
        /// </summary>
        public delegate void executeCallbackSelecao();

        /// <summary>
        /// Callback para posicionar o cursor no início do texto.
        /// </summary>
        public delegate void executeCallbackSelectText();

        /// <summary>
        /// Seleciona o texto dentro do componente de texto
        /// </summary>
        public void setSelecao()
        {
            //controlando events
            Thread thrSelecao = new Thread(executeThreadSelecao);
            thrSelecao.IsBackground = true;
            //iniciando thread.
            thrSelecao.Start();
        }


        private void executeThreadSelecao()
        {
            // The short delay lets the click/enter handling that placed the caret finish first, so
            // the selection made afterwards is not overwritten.
            Thread.Sleep(10);
            //executando -> ExecuteCallback
            try
            {
                this.Invoke(new executeCallbackSelecao(executeSelecao));
            }
            catch (InvalidOperationException)
            {//o form foi fechado, ou o componente descartado, durante a espera.
            }
        }

        private void executeSelecao()
        {
            this.Select(0, Mask.Length);
        }


        public void setSelectInicioText()
        {
            //controlando events
            Thread thrSelecao = new Thread(executeThreadSelectText);
            thrSelecao.IsBackground = true;
            //iniciando thread.
            thrSelecao.Start();
        }


        private void executeThreadSelectText()
        {
            try
            {
                Thread.Sleep(10);
                //executando -> ExecuteCallback
                this.Invoke(new executeCallbackSelectText(executeSelectText));
            }
            catch
            {//caso der erro, ele apenas ignora, pois,
             // o form que chamou, possivelmente já foi fechado.
            }
        }

        private void executeSelectText()
        {
            try
            {
                this.Select(0, 0);
            }
            catch
            {//caso der erro, ele apenas ignora, pois,
             // o form que chamou, possivelmente já foi fechado.
            }
        }


        #region funções de repetição / formata / remove
        /// <summary>
        /// Only CPF, CNPJ and CEP set a mask; any other Formato leaves an empty mask and width 0.
        /// </summary>
        private void selecaoFormatoMascara()
        {
            string s = "";
            width = 0;
            switch (_TypeMask)
            {
                case Formato.CPF:
                    s = DDFmMaskedType.MASK_CPF;
                    qtd = DDFmMaskedType.MASK_CPF_QTD;
                    width = DDFmMaskedType.MASK_CPF_SIZE;
                    break;
                case Formato.CNPJ:
                    s = DDFmMaskedType.MASK_CNPJ;
                    qtd = DDFmMaskedType.MASK_CNPJ_QTD;
                    width = DDFmMaskedType.MASK_CNPJ_SIZE;
                    break;
                case Formato.CEP:
                    s = DDFmMaskedType.MASK_CEP;
                    qtd = DDFmMaskedType.MASK_CEP_QTD;
                    width = DDFmMaskedType.MASK_CEP_SIZE;
                    break;
            }
            this.Mask = s;
            if (AutoSizeWidth){
                this.Size = new Size(width, this.Height);
            }else if(this.Size.Width < width && !AutoSizeWidth){
                this.Size = new Size(width, this.Height);
            }
             if (!runTime)
             {//se estiver em designer
                 // In the designer the mask is previewed with every numeric slot shown as "0",
                 // e.g. CPF as "000.000.000-00".
                 Text = s.Replace(DDFmMaskedType.MASK_NUMERIC, "0");
             }
        }

        private string repetitorString(string texto, int qtd)
        {
            string str = "";
            for (int i = 0; i < qtd; i++)
                str += texto;
            return str;
        }

        /// <summary>
        /// Strips only ",", ".", "/" and "-"; the mask's blank prompt spaces stay unless trimmed
        /// here or removed by the caller.
        /// </summary>
        private string removerFormatacao(string valor, bool removerEspacoBranco = true)
        {
            valor = valor.Replace(",", "");
            valor = valor.Replace(".", "");
            valor = valor.Replace("/", "");
            valor = valor.Replace("-", "");
            if (removerEspacoBranco)
                valor = valor.Trim();
            return valor;
        }
        #endregion

        /// <summary>
        /// Controla o OnEnter do componente
        /// </summary>
        private void metodoEnter()
        {
            // dentroMasked records that this focus session already set up the mask, so repeated
            // Click/Enter events do not reselect text.
            if (!dentroMasked)
            {
                if (Validacao.isEmpty(removerFormatacao(Text.Trim())))
                {
                    //preenche a máscara mesmo estando tudo vazio, pois,
                    // em um select, quando setar o valor -rowCurrent.Cells("nomecampo").Value = valor
                    // -  ele mostra apenas os digitos e a mascara ta vazia
                    apenasLeitura = true;
                    selecaoFormatoMascara();
                    apenasLeitura = false;
                    dentroMasked = true;
                }
                if (!Validacao.isEmpty(removerFormatacao(Text.Trim()))){//se não ta vazio
                    setSelecao();
                    dentroMasked = true;
                }else{
                    setSelectInicioText();
                }
            }
        }
     

        /// <summary>
        /// Metodo para controlar a memória do form chamando os eventos OnLeave.
        /// </summary>
        public virtual void metodoLeave(bool simulaTab=false)
        {
             // In the designer leaving the control does nothing.
             if (runTime)
             {
               if (validar())
               {
                   // A blank field that passed validation drops its mask so it displays as truly
                   // empty.
                   if (Validacao.isEmpty(removerFormatacao(Text.Trim())))
                       Mask = "";

                   dentroMasked = false;

                   // Only the auto-leave from TextChanged passes simulaTab, so the Tab is sent
                   // only when the field fills up, not on a normal Leave.
                   if (simulaTab && LeaveMaxLenght) //preenchendo todo o campo simula o tab.
                   {
                       SendKeys.Send("{TAB}");
                   }
               }
              else if (ValidarLostFocus) //se o mascaedit estiver no componente em foco então ele volta para o foco caso o valor esteja incorreto
               {
                   // Invalid input with ValidarLostFocus returns focus to this field and selects
                   // its contents.
                   this.Focus();
                   this.setSelecao();
               }
               GC.Collect();
             }

        }
        #region validando
        /// <summary>
        /// Função para validar e emitir menssagem
        /// </summary>
        /// <returns></returns>
        private bool validar()
        {
            Boolean verifica = true;
            string txtMensagem = "";
            //respondendo se é válido ou não
            string check = Value.ToString();
            // Blank input counts as valid only while PermitirValidacaoBranco is true; otherwise it
            // goes on to the checks below.
            if (Validacao.isEmpty(removerFormatacao(Text))&& PermitirValidacaoBranco) //se estiver vazio e a propriedade para passar branlo  for verdadeira
            {
                return true;
            }
            else
            {
                //só retornar para não validar CPF/CNPJ caso propriedade para validar sempre que sair for verdadeira.
                //ou de o componente estiver com propriedade de read-only = TRUE.
                if (_ValidarLostFocus && (!this.ReadOnly && this.Enabled))
                {//se estiver em uma mascara válida para validar então valida.
                    switch (_TypeMask)
                    {
                        case Formato.CPF:
                            check = check.Replace(" ", "");
                            verifica = Validacao.isCPF(check);
                            txtMensagem = DDFmMaskedType.MSG_CPF;
                            break;
                        case Formato.CNPJ:
                            check = check.Replace(" ", "");
                            verifica = Validacao.isCNPJ(check);
                            txtMensagem = DDFmMaskedType.MSG_CNPJ;
                            break;
                        case Formato.CEP:
                            // Value keeps the blanks of unfilled positions; only digits count.
                            check = check.Replace(" ", "");
                            verifica = (check.Length < DDFmMaskedType.MASK_CEP_QTD ? false : true);
                            txtMensagem = DDFmMaskedType.MSG_CEP;
                            break;
                    }
                }
                // Verifica stays true when ValidarLostFocus is off, so no message appears in that
                // case.
                if (!verifica) //se não for valido mostra a menssagem.
                {
                    if (ExibirMsgTipoSimNao)
                    {
                        // In the Yes/No form, answering Yes accepts the invalid value and the
                        // field is treated as valid.
                        if (FmMessageBox.Show(txtMensagem + DDFmMaskedType.MSG_ACEITA,
                            FmMessageTipo.Confirmacao, FmMessageBotaoPadrao.botao2) == FmMessageBoxResultado.cmdSim)
                            verifica = true;
                    }
                    else
                    {
                        FmMessageBox.Show(txtMensagem, FmMessageTipo.Alerta, FmMessageBotaoPadrao.botao1);
                    }
                }
                return verifica;
            }
        }
        #endregion

        void FmMaskedType_SizeChanged(object sender, EventArgs e)
        {
            if (AutoSizeWidth){
                this.Size = new Size(width, this.Height);
            }else if(this.Size.Width < width && !AutoSizeWidth){
                this.Size = new Size(width, this.Height);
            }
        }

        void FmMaskedType_DoubleClick(object sender, EventArgs e)
        {
            setSelecao();
        }

        void FmMaskedType_GotFocus(object sender, EventArgs e)
        {
            this.SelectionStart = 0; //seta o início do texto
        }

        void FmMaskedType_TextChanged(object sender, EventArgs e)
        {
            // Typing that empties the field removes the mask unless the change is internal or the
            // mask was set up on enter.
            if (!apenasLeitura && !dentroMasked && Validacao.isEmpty(removerFormatacao(Text.Trim()))) Mask = "";
            // Typing the field full (qtd digits) triggers leave handling with a simulated Tab, which
            // gives the auto-tab behaviour; a value set by code while the field has no focus does not.
            if (Focused && removerFormatacao(Text).Replace(" ", "").Length == qtd) metodoLeave(true);
        }

        void FmMaskedType_Click(object sender, EventArgs e)
        {
            metodoEnter();
        }

        void FmMaskedType_Enter(object sender, EventArgs e)
        {
            metodoEnter();
        }

        void FmMaskedType_Leave(object sender, EventArgs e)
        {
            metodoLeave();
        }
    }
}
