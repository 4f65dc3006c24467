/*
 * A masked text box for money values: it keeps an integer part with points grouping thousands, a
 * comma and a fixed number of decimals in a MaskedTextBox mask, rebuilds that mask as the user
 * types, and can show a leading minus and an "R$ " prefix. The key handlers record what was
 * pressed and save the text into textoAnterior. TextChanged then compares the new text with that
 * saved copy to move or blank group points, rewrite the mask and choose a caret target in indice.
 * A background thread waits and then Invokes the caret placement onto the UI thread. Enter and
 * Click prepare the value for editing, and Leave fills an empty field with zero and adds the sign
 * and prefix. Internal writes of Mask or Text are wrapped in apenasLeitura = true, so the Text
 * setter writes them raw and TextChanged ignores them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// The toolbox image is the embedded resource of this name, looked up in the assembly that
    /// holds resfinder.
    /// </summary>
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.MaskedMoney.bmp")]
    public class FmMaskedMoney : FmMaskedTextBox
    {

        /// <summary>
        /// Parameterless delegate used to marshal executeSelectText onto the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void executeCallbackSelectText();

        #region Propriedades

        /// <summary>
        /// Setting the flag edits Mask only in the designer (runTime false). On inserts "R$ " at
        /// the start, and off removes every "R$ ". At run time only the flag is stored; the prefix
        /// is added later by gerenciarCifrao, criarMascara_SetText and ajustarText.
        /// </summary>
        [DefaultValue(false)]
        [Description("Exibir o cifrão 'R$'.")]
        [Browsable(true)]
        public Boolean Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                if (value && !runTime)
                {
                    this.Mask = this.Mask.Insert(0, valor_Cifrao);
                }
                else
                    if (!value && !runTime)
                    {
                        this.Mask = this.Mask.Replace(valor_Cifrao, "");
                    }
                this._Currency = value;
            }
        }
        /// <summary>
        /// In the designer, turning this on first rebuilds the default layout through executarGET.
        /// It then puts a minus in the mask: at index 3, after "R$ ", when the text shows the
        /// prefix and no minus, and otherwise at the start if the mask still has none. The field is
        /// assigned only at the end, so executarGET here still reads the previous value and does
        /// not add the minus itself. Turning it off in the designer removes every minus from the
        /// mask.
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Propriedade que habilita o usuário a digitar numero negativo.")]
        public bool DigitarValorNegativo
        {
            get
            {
                return this._DigitarValorNegativo;
            }
            set
            {
                if (value && !runTime)
                {
                    executarGET();
                    if (this.Text.Contains(valor_Cifrao))
                        if (!this.Text.Contains(valor_negativo))
                        {
                            this.Mask = this.Mask.Insert(3, valor_negativo);
                        }
                    if (!this.Mask.Contains(valor_negativo))
                    {
                        this.Mask = this.Mask.Insert(0, valor_negativo);
                    }

                }
                else
                    if (!value && !runTime)
                    {
                        this.Mask = this.Mask.Replace(valor_negativo, "");
                    }
                this._DigitarValorNegativo = value;
            }
        }
        /// <summary>
        /// Values outside 1 to 7 show a warning box and keep the old count. An accepted value in
        /// the designer, outside a guarded write, redraws the default mask and zero text through
        /// executarGET.
        /// </summary>
        [DefaultValue(2)]
        [Description("Quantidade de casas decimais")]
        public int QtdCasasDecimais
        {
            get
            {
                return _qtdCasasDecimais;
            }
            set
            {
                if (value > 0 && value < 8)
                {
                    _qtdCasasDecimais = value;
                    if (!apenasLeitura && !runTime)
                        if (this.QtdCasasDecimais != 0)
                            executarGET();
                }
                else
                    MessageBox.Show("Valor da casa decimal tem que estar entre 1 e 7!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Designer only: builds the default layout and shows it as a mask of literals with a zero
        /// text. Example with QtdCasas 4 and 2 decimals: mascaraPadrao "#.###,##" gives Mask
        /// "9.999,99", where the point and comma are now literals, and Text "0.000,00". The guard
        /// makes the Text setter write these values raw and makes gerenciarCifrao do nothing.
        /// </summary>
        private void executarGET()
        {
            if (!apenasLeitura && !runTime)
                if (this.QtdCasas != 0)
                {
                    criarMascaraPadrao();
                    apenasLeitura = true;
                    this.Mask = this.mascaraPadrao.Replace(this.valor_mask, "9");
                    this.Text = this.mascaraPadrao.Replace(this.valor_mask, "0");
                    if (DigitarValorNegativo)
                        if (!this.Mask.Contains(valor_negativo))
                        {
                            this.Mask = this.Mask.Insert(0, valor_negativo);
                        }
                    // A negative layout can begin with a minus followed by the leftmost group
                    // point. For example, negative set with QtdCasas 3 and 2 decimals gives
                    // mascaraPadrao "-.###,##" and Mask "-.999,99". The point is dropped, so the
                    // minus sits directly before the digits.
                    if (this.Mask.Contains("-."))
                    {
                        this.Mask = this.Mask.Replace("-.", "-");
                    }
                    if (Currency)
                        if (!this.Mask.Contains(valor_Cifrao))
                        {
                            this.Mask = this.Mask.Insert(0, valor_Cifrao);
                        }
                    apenasLeitura = false;
                }
        }
        /// <summary>
        /// Accepts 1 to 18 integer digits; any other value shows a warning and keeps the old count.
        /// The redraw runs only when QtdCasasDecimais is already nonzero. In the constructor
        /// QtdCasas is set while the decimals are still 0, so the first redraw happens when
        /// QtdCasasDecimais is assigned.
        /// </summary>
        [DefaultValue(1)]
        [Description("Quantidade de casas de milhar")]
        public int QtdCasas
        {
            get
            {
                return _qtdCasas;
            }
            set
            {
                if (value > 0 && value < 19)
                {
                    _qtdCasas = value;
                    if (!apenasLeitura && !runTime)
                        if (this.QtdCasasDecimais != 0)
                            executarGET();
                }
                else
                    MessageBox.Show("Valor da casa do milhar tem que estar entre 1 e 18!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Hidden from the property grid; reads and writes go straight to the base mask and do not
        /// check apenasLeitura.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignOnly(true)]
        public new string Mask
        {
            get
            {
                return base.Mask;
            }
            set
            {
                base.Mask = value;
            }
        }

        /// <summary>
        /// At run time, a text with no digits, or none before the comma, reads as empty. The split
        /// is taken from the untrimmed base text, so when a comma is present the result is rebuilt
        /// from those parts. The integer part is padded on the right with spaces to QtdCasas plus
        /// the group points, one more with a minus, and the decimals to QtdCasasDecimais. Example
        /// with QtdCasas 4 and 2 decimals: "12,5" reads as "12   ,5 ".
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignOnly(true)]
        public new String Text
        {
            get
            {
                String retorno = (base.Text);
                String[] aux_text = retorno.Split(Convert.ToChar(valor_virgula));
                if (runTime)
                {
                    if (Validacao.isEmpty(removerFormatacao(retorno, false)) || Validacao.isEmpty(removerFormatacao(aux_text[0], false)))
                        retorno = "";
                    else
                        retorno = retorno.Trim();
                }
                if (retorno.Contains(valor_virgula))
                {
                    int qtdEspacosAdicionais = (QtdCasas + qtdPontos()) - aux_text[0].Length;


                    if (retorno.Contains(valor_negativo)) qtdEspacosAdicionais++;
                    aux_text[0] += this.repetitorString(" ", qtdEspacosAdicionais);
                    aux_text[1] += this.repetitorString(" ", this.QtdCasasDecimais - aux_text[1].Length);
                    retorno = aux_text[0] + this.valor_virgula + aux_text[1];
                }
                return retorno;
            }
            // An empty value outside a guarded write clears both mask and text; under the guard it
            // is written raw and the mask is kept. Otherwise the value goes through
            // criarMascara_SetText, which also rewrites Mask, or is written as given while
            // apenasLeitura is set. Outside a focus session the prefix is then added when Currency
            // is on.
            set
            {
                String aux_text = value;
                if (Validacao.isEmpty(aux_text) && !apenasLeitura)
                {
                    apenasLeitura = true;
                    this.Mask = "";
                    base.Text = "";
                    apenasLeitura = false;
                }
                else
                {
                    if (!apenasLeitura)
                        base.Text = criarMascara_SetText(aux_text);
                    else
                        base.Text = aux_text;
                    if (Currency && !dentroMasked)
                        gerenciarCifrao(Operacao.Adicionar);
                }
            }
        }

        /// <summary>
        /// At run time the digits and any minus are taken from the text, and the comma is put back
        /// before the last QtdCasasDecimais of them. For example, "1.234,56" gives "123456", then
        /// "1234,56", which reads as 1234.56. A text with no digits, or none before the comma,
        /// reads as zero. In the designer the base text is parsed as it stands. Reading a negative
        /// text also sets negative, through the minus-stripping removerFormatacao call.
        /// </summary>
        [Browsable(false)]
        [DesignOnly(true)]
        public decimal Value
        {
            get
            {
                String retorno = (base.Text);
                String[] aux_text = retorno.Split(Convert.ToChar(valor_virgula));
                if (runTime)
                {
                    retorno = removerFormatacao(retorno, false);
                    if (Validacao.isEmpty(removerFormatacao(retorno, true)) || Validacao.isEmpty(removerFormatacao(aux_text[0], true)))
                    {
                        retorno = "";
                        for (int i = 0; i < QtdCasasDecimais; i++)
                        {
                            retorno += "0";
                        }
                        retorno = retorno.Insert(0, "0,");
                    }
                    else
                    {
                        retorno = retorno.Insert((retorno.Length - this.QtdCasasDecimais) > 0 ? retorno.Length - this.QtdCasasDecimais : 0, this.valor_virgula);
                    }
                }
                // Read with ci, so the comma is the decimal separator whatever the thread culture.
                if (Validacao.isDecimal(retorno))
                    return Convert.ToDecimal(retorno, ci);
                else
                    return 0;
            }
            set
            {
                // vindoValue true makes criarMascara_SetText put "R$" into the mask as literals.
                // Written with ci, so the decimals follow a comma whatever the thread culture.
                base.Text = criarMascara_SetText(value.ToString(ci), true);
                // Example with QtdCasas 4, 2 decimals and Currency off: 1234.5 is written as
                // "1234,5" and shown as "1.234,50" under Mask "9.999,99".
                if (Currency && !dentroMasked)
                    gerenciarCifrao(Operacao.Adicionar);
            }
        }
        /// <summary>
        /// Returns the trimmed Text. An empty field gives zero with QtdCasasDecimais decimals, such
        /// as "0,00", led by "R$ " when Currency is on. Writing goes through the Text setter.
        /// </summary>
        [Browsable(false)]
        [DesignOnly(true)]
        public String ValueMask
        {
            get
            {
                String aux_text = this.Text;
                aux_text = aux_text.Trim();
                if (Validacao.isEmpty(aux_text))
                {
                    for (int i = 0; i < QtdCasasDecimais; i++)
                    {
                        aux_text += "0";
                    }
                    aux_text = aux_text.Insert(0, "0,");
                    if (Currency)
                        aux_text = aux_text.Insert(0, valor_Cifrao);

                }
                return aux_text;
            }
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// Redeclared so the designer default is Right, which is the value the constructor assigns.
        /// </summary>
        [DefaultValue(HorizontalAlignment.Right)]
        public new HorizontalAlignment TextAlign
        {
            get
            {
                return base.TextAlign;
            }
            set
            {
                base.TextAlign = value;
            }
        }

        /// <summary>
        /// Read by executeSelectText: when the caret target reaches the end of the text, a Tab key
        /// is sent.
        /// </summary>
        private Boolean _leaveMaxLenght = false;
        /// <summary>
        /// Simula a tecla tab ao atingir a quantidade máxima de caracteres definida
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Simula a tecla tab ao atingir a quantidade máxima de caracteres definida")]
        public Boolean LeaveMaxLenght
        {
            get
            {
                return _leaveMaxLenght;
            }
            set
            {
                _leaveMaxLenght = value;
            }
        }

		#endregion
        /// <summary>
        /// Tells gerenciarCifrao and gerenciarSinalNegativo whether to put their mark in or take it
        /// out.
        /// </summary>
        public enum Operacao
        {
            Adicionar,
            Remover
        }
        //Variaveis
        private String mascaraPadrao = "";
        /// <summary>
        /// The characters that count as a typed digit. TextChanged runs its insertion logic only
        /// when keyPress is one of them.
        /// </summary>
        private String caracteresValidos = "0123456789";
        private Boolean _Currency;
        private bool _DigitarValorNegativo;
        /// <summary>
        /// Both counts stay 0 until the constructor assigns QtdCasas and QtdCasasDecimais through
        /// their setters.
        /// </summary>
        private int _qtdCasasDecimais;
        private int _qtdCasas;
        /// <summary>
        /// Caret target of this field. -1 means "do not move the caret".
        /// </summary>
        private int indice;
        private CultureInfo ci;
        /// <summary>
        /// The text as it was before the current key, saved by the key handlers. TextChanged
        /// compares it with the new text position by position to find the edit. ajustarText also
        /// stores its result here, and Leave clears it.
        /// </summary>
        private String textoAnterior;
        /// <summary>
        /// The comma, point and minus strings are passed to Convert.ToChar, which throws on any
        /// string that is not exactly one character long, so they must stay single characters.
        /// valor_Cifrao is three characters and is only used as a string.
        /// </summary>
        private String valor_virgula;
        private String valor_ponto;
        private String valor_negativo;
        private String valor_Cifrao;
        /// <summary>
        /// True from the first selection of a focus session until Leave. While it is true, the Text
        /// and Value setters do not add the prefix and Click does not run GotFoco again.
        /// </summary>
        private Boolean dentroMasked;
        /// <summary>
        /// Marker for the last key: the typed character, ',' for both comma and point, 'B' for
        /// Back, 'D' for Delete, or '*' once TextChanged has used it.
        /// </summary>
        private char keyPress;
        /// <summary>
        /// Scratch mask built by criarMascaraPadrao, criarMascara_SetText, ajustarText and
        /// TextChanged before it is assigned to Mask. The empty-field paths of TextChanged read the
        /// value last left here.
        /// </summary>
        private string masktemp;
        /// <summary>
        /// Placeholder for one digit in mascaraPadrao; executarGET turns it into 9 for the mask and
        /// 0 for the text.
        /// </summary>
        private string valor_mask;
        /// <summary>
        /// Reentrancy guard set around internal writes of Mask or Text. While it is true, the Text
        /// setter writes raw, gerenciarCifrao does nothing, TextChanged skips its handling, and
        /// QtdCasas, QtdCasasDecimais and executarGET do not redraw.
        /// </summary>
        private bool apenasLeitura;
        /// <summary>
        /// Sign of the value being edited. It is set by criarMascara_SetText, by every
        /// removerFormatacao call that strips the minus and by the minus key, and it is cleared on
        /// Leave.
        /// </summary>
        private bool negative;
        /// <summary>
        /// True in a running program and false in the designer, according to
        /// LicenseManager.UsageMode. Setters change the mask only when it is false.
        /// </summary>
        private bool runTime;

        public FmMaskedMoney()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
                this.runTime = true;
            else
                this.runTime = false;

            this.textoAnterior = "";
            this.valor_virgula = ",";
            this.valor_ponto = ".";
            this.valor_negativo = "-";
            this.valor_Cifrao = "R$ ";
            this.valor_mask = "#";
            setarCultura();
            this.QtdCasas = 1;
            this.QtdCasasDecimais = 2;
            this.TextAlign = HorizontalAlignment.Right;
            this.LeaveMaxLenght = false;
            this.Enter += new EventHandler(FmMaskedMoney_Enter);
            this.Leave += new EventHandler(FmMaskedMoney_Leave);
            this.Click += new EventHandler(FmMaskedMoney_Click);
            this.KeyPress += new KeyPressEventHandler(FmMaskedMoney_KeyPress);
            this.TextChanged += new EventHandler(FmMaskedMoney_TextChanged);
            this.DoubleClick += new EventHandler(FmMaskedMoney_DoubleClick);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(FmMaskedMoney_PreviewKeyDown);
            // In the designer the zero layout built by the QtdCasasDecimais setter is written raw
            // under the guard. At run time the current text goes through the Text setter: an empty
            // text clears the mask, and anything else is rebuilt by criarMascara_SetText.
            if (!runTime)
            {
                apenasLeitura = true;
                this.Text = mascaraPadrao.Replace(this.valor_mask, "0");
                apenasLeitura = false;
            }
            else
            { 
                this.Text = removerFormatacao(this.Text, true);
            }
            indice = -1;
        }
        /// <summary>
        /// The culture is created with user overrides allowed, and then all four separators are set
        /// explicitly: point for groups and comma for decimals. Parsing through ci therefore does
        /// not depend on the machine's regional settings.
        /// </summary>
        private void setarCultura()
        {
            this.ci = new CultureInfo("pt-BR", true);
            ci.NumberFormat.CurrencyGroupSeparator = ".";
            ci.NumberFormat.CurrencyDecimalSeparator = ",";
            ci.NumberFormat.NumberGroupSeparator = ".";
            ci.NumberFormat.NumberDecimalSeparator = ",";
        }
        /// <summary>
        /// Joins texto qtd times; a qtd of zero or less gives "". The padding callers rely on that
        /// when a part is already wide enough.
        /// </summary>
        private String repetitorString(String texto, int qtd)
        {
            String retorno = "";
            for (int i = 0; i < qtd; i++)
                retorno += texto;
            return retorno;
        }
        /// <summary>
        /// Remove a Formatação
        /// </summary>
        /// <param name="valor">A ser Fromatado</param>
        /// <returns>String Formatada</returns>
        private String removerFormatacao(String valor, bool removerSinalNegativo = true)
        {
            // Strips every comma and point, then every minus when removerSinalNegativo is true
            // (which also sets negative), then "R$ " and surrounding blanks. With the default
            // argument, "R$ -1.234,56" becomes "123456". The "R$ " removal is skipped while
            // apenasLeitura is set, because gerenciarCifrao does nothing under the guard.
            valor = valor.Replace(valor_virgula, "");
            valor = valor.Replace(valor_ponto, "");
            if(removerSinalNegativo)
             valor = gerenciarSinalNegativo(Operacao.Remover, valor);
             valor = gerenciarCifrao(Operacao.Remover, valor);
             valor = valor.Trim();

            return valor;
        }
        /// <summary>
        /// Formata
        /// </summary>
        /// <param name="valor"></param>
        private String inserirFormatacao(String valor)
        {
            // The comma goes before the last QtdCasasDecimais characters, but only when the string
            // is longer than that. Each later step inserts a point QtdCasasDecimais + 4k
            // characters from the end, for k from 1 to 8, because each group is three digits plus
            // its point. A step is skipped when the character at index QtdCasasDecimais + 4k,
            // counted from the start, is a minus. Example with 2 decimals: "123456" becomes
            // "1234,56" and then "1.234,56", while "#####" becomes "###,##" with no point.
            if (valor.Length > QtdCasasDecimais)
                valor = valor.Insert(valor.Length - QtdCasasDecimais, valor_virgula);//coloca virgula
            if (valor.Length > (QtdCasasDecimais + 4))
                if (!valor[(QtdCasasDecimais + 4)].Equals(Convert.ToChar(valor_negativo)))
                    valor = valor.Insert(valor.Length - (QtdCasasDecimais + 4), valor_ponto);//coloca ponto a cada 3 caracteres
            if (valor.Length > (QtdCasasDecimais + 8))
                if (!valor[(QtdCasasDecimais + 8)].Equals(Convert.ToChar(valor_negativo)))
                    valor = valor.Insert(valor.Length - (QtdCasasDecimais + 8), valor_ponto);//coloca ponto a cada 3 caracteres
            if (valor.Length > (QtdCasasDecimais + 12))
                if (!valor[(QtdCasasDecimais + 12)].Equals(Convert.ToChar(valor_negativo)))
                    valor = valor.Insert(valor.Length - (QtdCasasDecimais + 12), valor_ponto);//coloca ponto a cada 3 caracteres
            if (valor.Length > (QtdCasasDecimais + 16))
                if (!valor[(QtdCasasDecimais + 16)].Equals(Convert.ToChar(valor_negativo)))
                    valor = valor.Insert(valor.Length - (QtdCasasDecimais + 16), valor_ponto);//coloca ponto a cada 3 caracteres
            if (valor.Length > (QtdCasasDecimais + 20))
                if (!valor[(QtdCasasDecimais + 20)].Equals(Convert.ToChar(valor_negativo)))
                    valor = valor.Insert(valor.Length - (QtdCasasDecimais + 20), valor_ponto);//coloca ponto a cada 3 caracteres
            if (valor.Length > (QtdCasasDecimais + 24))
                if (!valor[(QtdCasasDecimais + 24)].Equals(Convert.ToChar(valor_negativo)))
                    valor = valor.Insert(valor.Length - (QtdCasasDecimais + 24), valor_ponto);//coloca ponto a cada 3 caracteres
            if (valor.Length > (QtdCasasDecimais + 28))
                if (!valor[(QtdCasasDecimais + 28)].Equals(Convert.ToChar(valor_negativo)))
                    valor = valor.Insert(valor.Length - (QtdCasasDecimais + 28), valor_ponto);//coloca ponto a cada 3 caracteres
            if (valor.Length > (QtdCasasDecimais + 32))
                if (!valor[(QtdCasasDecimais + 32)].Equals(Convert.ToChar(valor_negativo)))
                    valor = valor.Insert(valor.Length - (QtdCasasDecimais + 32), valor_ponto);//coloca ponto a cada 3 caracteres
            return valor;
        }


        /// <summary>
        /// Acts once per focus session and only when the text has digits. It calls setSelecao and
        /// marks the session with dentroMasked, which Click and the Text and Value setters read.
        /// </summary>
        private void selecionarTextAll()
        {
            if (!this.dentroMasked && !Validacao.isEmpty(removerFormatacao(this.Text.Trim(), true)))
            {
                this.setSelecao();
                this.dentroMasked = true;
            }
        }
        /// <summary>
        /// Remover strips every minus from valor and sets negative if it found one, so callers
        /// learn the sign while extracting digits; a null or empty valor is returned unchanged.
        /// Adicionar, when negative is set and the text has no minus, overwrites one slot with a
        /// minus in both mask and text under the guard. That slot is at Mask length minus ValueMask
        /// length minus the group points plus one.
        /// </summary>
        private String gerenciarSinalNegativo(Operacao operacao, String valor = null)
        {


            if (operacao == Operacao.Adicionar)
                if (negative && !Text.Contains(this.valor_negativo))//Passou o Adicionar e tem o sinal de negativo
                {
                    Int32 qtdMascara = ValueMask.Length;
                    Int32 qtdText = Mask.Length; ;
                    Char[] mascara_temp = Mask.ToCharArray();
                    Char[] text_temp = Text.ToCharArray();


                    for (int i = 0; i < qtdText; i++)
                    {
                        if (i == (qtdText - qtdMascara) - qtdPontos() + 1)
                        {
                            mascara_temp[i] = Convert.ToChar("-");
                            text_temp[i] = Convert.ToChar("-");
                        }
                    }
                    apenasLeitura = true;
                    Mask = new String(mascara_temp);
                    valor = new String(text_temp);
                    Text = valor;
                    apenasLeitura = false;
                }
            if (valor != null && valor.Length > 0)
                if (operacao.Equals(Operacao.Remover))
                {
                    if (valor != null && valor.Contains(valor_negativo))
                    {
                        this.negative = true;
                        valor = valor.Replace(valor_negativo, "");
                    }
                }
            return valor;
        }
        /// <summary>
        /// Returns valor unchanged, doing nothing, while apenasLeitura is set. Remover strips "R$ "
        /// from a non-empty valor. Adicionar with Currency on returns "" at once if the text
        /// already holds "R$ ". Otherwise it writes R and $ as literals into mask and text at index
        /// (Mask length minus ValueMask length) minus 3. When that index is not inside the mask,
        /// for example -3 when both lengths are equal, the whole prefix is inserted at the start of
        /// both instead. The Text and Value setters ignore the returned string.
        /// </summary>
        private String gerenciarCifrao(Operacao operacao, String valor = null)
        {
            Boolean contemCifrao = false;
            if (!this.apenasLeitura)
            {
                if (!Validacao.isEmpty(valor) && operacao.Equals(Operacao.Remover))
                {
                    if (valor.Contains(valor_Cifrao))
                        valor = valor.Replace(valor_Cifrao, "");
                }
                if (operacao.Equals(Operacao.Adicionar))
                    if (this.Currency)
                    {
                        if (Text.Contains(valor_Cifrao))
                            return "";
                        Int32 qtdMascara = ValueMask.Length;
                        Int32 qtdText = Mask.Length; ;
                        Char[] mascara_temp = Mask.ToCharArray(); ;
                        Char[] text_temp = Text.ToCharArray(); ;
                        for (int i = 0; i < qtdText; i++)
                        {

                            if (i == (qtdText - qtdMascara) - 3)
                            {

                                contemCifrao = true;
                                mascara_temp[i] = Convert.ToChar("R");
                                text_temp[i] = Convert.ToChar("R");
                                mascara_temp[i + 1] = Convert.ToChar("$");
                                text_temp[i + 1] = Convert.ToChar("$");
                            }
                        }
                        if (contemCifrao)
                        {
                            apenasLeitura = true;
                            Mask = new String(mascara_temp);
                            valor = new String(text_temp);
                            Text = valor;
                            apenasLeitura = false;
                        }
                        else
                        {
                            apenasLeitura = true;
                            Mask = this.Mask.Insert(0, valor_Cifrao);
                            Text = new String(text_temp).Insert(0, valor_Cifrao);
                            apenasLeitura = false;
                        }
                    }
            }
            return valor;
        }
        /// <summary>
        /// Caret placement is deferred. A background thread, which does not keep the process alive,
        /// sleeps 10 ms and then Invokes executeSelectText. That method therefore runs on the UI
        /// thread once the current event handler has returned.
        /// </summary>
        private void setSelectText()
        {
            Thread oThread = new Thread(new ThreadStart(executeThreadSelectText));
            oThread.IsBackground = true;
            oThread.Start();
        }
        private void executeThreadSelectText()
        {
            // Any exception is swallowed and the caret stays where it is. One example is Invoke
            // failing because the control no longer has a handle.
            try
            {
                System.Threading.Thread.Sleep(10);
                this.Invoke(new executeCallbackSelectText(executeSelectText));
            }
            catch
            { }
        }
        /// <summary>
        /// Places a caret with no selection at indice, unless indice is -1. When that position is
        /// the end of the text and LeaveMaxLenght is on, Tab is sent so focus moves on as if the
        /// user had pressed it.
        /// </summary>
        private void executeSelectText()
        {
            try
            {
                if (!(indice == -1))
                    this.Select(indice, 0);
                if (indice == Text.Length && LeaveMaxLenght)
                    SendKeys.Send("{TAB}");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds the editing mask and the layout string for the current counts. masktemp gets one
        /// 9 for every integer digit and group point, then the comma and one 9 per decimal.
        /// mascaraPadrao gets one # per digit, formatted by inserirFormatacao, and both strings
        /// start with a minus when negative is set. Example with QtdCasas 4 and 2 decimals: Mask
        /// "99999,99" and mascaraPadrao "#.###,##". The point's slot is left as a 9 in the mask;
        /// TextChanged later turns it into a literal point or a blank.
        /// </summary>
        private void criarMascaraPadrao()
        {
            if (this.QtdCasas != 0 && this.QtdCasasDecimais != 0)
            {
                this.masktemp = "";
                this.mascaraPadrao = "";
                if (this.negative)
                    this.masktemp = this.mascaraPadrao = this.valor_negativo;
                int pontos = (this.QtdCasas + qtdPontos());
                for (int i = 0; i < pontos; i++)
                {
                    this.masktemp += "9";
                }
                this.masktemp += this.valor_virgula;
                for (int i = 0; i < this.QtdCasasDecimais; i++)
                {
                    this.masktemp += "9";
                }// Escrevento um 9 na mascaraTemp para valor_digitado
                this.Mask = masktemp;

                for (int i = 0; i < (this.QtdCasas + this.QtdCasasDecimais); i++)
                {
                    this.mascaraPadrao += this.valor_mask;
                }
                this.mascaraPadrao = this.inserirFormatacao(this.mascaraPadrao);
            }
        }
        /// <summary>
        /// Fits a value string to the field's layout and rewrites Mask to match; the Text and Value
        /// setters use its result as the new text. negative follows whether valor holds a minus.
        /// The value is reduced to digits and formatted, then given the minus and, only with
        /// vindoValue and Currency on, the prefix. Finally it is padded on the left with spaces. In
        /// the mask, points, comma and minus become literals, R and $ become literals only with
        /// vindoValue, and everything else becomes a 9.
        /// </summary>
        private String criarMascara_SetText(String valor, Boolean vindoValue = false)
        {

            if (valor.Contains(this.valor_negativo))
                negative = true;
            else
                negative = false;
            String[] aux_text = valor.Split(Convert.ToChar(valor_virgula));

            if (!Validacao.isEmpty(valor))
                if (aux_text.Length > 1)
                {
                    // Extra integer digits are cut from the right and extra decimals are dropped,
                    // not rounded; missing decimals become zeros. Only digits count, so points,
                    // minus and prefix are taken out first. Example with QtdCasas 3: "12345,678"
                    // becomes "123,67", and "1,5" becomes "1,50".
                    aux_text[0] = removerFormatacao(aux_text[0], true);
                    if (aux_text[0].Length > this.QtdCasas)//somente na primeira ordem
                    {
                        aux_text[0] = aux_text[0].Substring(0, this.QtdCasas);
                    }
                    if (aux_text.Length > 1 && aux_text[1].Length > QtdCasasDecimais)//somente na primeira ordem
                    {
                        aux_text[1] = aux_text[1].Substring(0, this.QtdCasasDecimais);
                    }
                    aux_text[1] = aux_text[1].PadRight(this.QtdCasasDecimais, '0');
                    valor = aux_text[0] + valor_virgula + aux_text[1];
                }
                else
                {
                    // Without a comma the whole string is the integer part, and zero decimals are
                    // appended. With QtdCasas 4 and 2 decimals, "7" becomes "7,00" and ends as "
                    // 7,00" under Mask "99999,99".
                    valor = aux_text[0] + valor_virgula + repetitorString("0", QtdCasasDecimais);
                }
            valor = removerFormatacao(valor, true);
            valor = inserirFormatacao(valor + "");
            if (negative)
                valor = valor.Insert(0, valor_negativo);
            if (Currency)
                if (vindoValue)
                {
                    valor = valor.Insert(0, valor_Cifrao);
                }
            // The width is digits plus group points plus the comma. A minus or prefix takes the
            // place of leading spaces: "-7,00" is padded to "   -7,00", and a longer string gets
            // no padding.
            int qtdEspacos = QtdCasas + (QtdCasasDecimais) + qtdPontos() + 1;
            qtdEspacos -= valor.Length;

            for (int i = 0; i < qtdEspacos; i++)
            {
                valor = valor.Insert(0, " ");
            }
            masktemp = "";
            mascaraPadrao = "";
            for (int i = 0; i < valor.Length; i++)
                if (valor[i].Equals(Convert.ToChar(this.valor_ponto)))
                {
                    masktemp += this.valor_ponto;
                }
                else if (valor[i].Equals(Convert.ToChar(this.valor_virgula)))
                {
                    masktemp += this.valor_virgula;
                }
                else if (valor[i].Equals(Convert.ToChar(this.valor_negativo)))
                {
                    masktemp += this.valor_negativo;
                }
                else if (valor[i].Equals(Convert.ToChar(this.valor_negativo)))
                {
                    masktemp += this.valor_negativo;
                }
                else if (valor[i].Equals(Convert.ToChar("R")) && vindoValue)
                {
                    masktemp += "R";
                }
                else if (valor[i].Equals(Convert.ToChar("$")) && vindoValue)
                {
                    masktemp += "$";
                }
                else
                    masktemp += "9";
            this.apenasLeitura = true;
            Mask = masktemp;
            this.apenasLeitura = false;
            // mascaraPadrao is rebuilt from the counts, not from the value, so TextChanged sees
            // the full layout even for a short value.
            for (int i = 0; i < this.QtdCasas + this.QtdCasasDecimais; i++)
            {
                mascaraPadrao += "#";
            }
            if (negative)
                mascaraPadrao = mascaraPadrao.Insert(0, this.valor_negativo);
            mascaraPadrao = this.inserirFormatacao(mascaraPadrao);
            return valor;
        }

        /// <summary>
        /// Number of group points needed for QtdCasas integer digits, equal to (QtdCasas - 1) / 3
        /// for positive counts. So 1 to 3 digits need none, 4 to 6 need one and 7 to 9 need two.
        /// </summary>
        private int qtdPontos()
        {
            int pontos = 0;
            pontos = QtdCasas / 3;
            if (QtdCasas % 3 == 0)
                pontos--;
            return pontos;
        }
        /// <summary>
        /// Rebuilds text and mask from the current value. With leave true (display form), the
        /// minus, when negatives are allowed and set, and "R$ ", when Currency is on, go into the
        /// text and become mask literals. With leave false (editing form) there is no prefix, and
        /// the minus appears only as a leading literal of the mask and mascaraPadrao. GotFoco calls
        /// this as (false, false), the comma and point keys as (false, true), and Leave as (true,
        /// false).
        /// </summary>
        private void ajustarText(Boolean leave, Boolean setText = true)
        {
            // An empty field (a comma or point pressed in it) has no comma; its decimals are then
            // taken as blank, so it becomes zero with QtdCasasDecimais zeros.
            String[] aux_text = this.Text.Split(Convert.ToChar(valor_virgula));
            if (aux_text.Length < 2)
                aux_text = new String[] { aux_text[0], repetitorString(" ", QtdCasasDecimais) };
            // Stripping the minus here also sets negative when the text has one.
            aux_text[0] = gerenciarCifrao(Operacao.Remover, aux_text[0]);
            aux_text[0] = gerenciarSinalNegativo(Operacao.Remover, aux_text[0]);
            // Going through Int64 drops leading zeros and blanks: "0.012" gives "12", and an empty
            // part becomes "0".
            if (aux_text[0].Length > 0)
                aux_text[0] = Convert.ToInt64(aux_text[0].Replace(valor_ponto, "").Replace(" ", "")) + "";
            else
                aux_text[0] = "0";
            if (aux_text[0].Length == 0)
                aux_text[0] = "0";
            // Blank decimal slots count as zeros, so "5 " becomes "50".
            aux_text[1] = aux_text[1].Replace(" ", "0");

            // Points go in from the right. Each step sits 4 further from the end because the
            // earlier point is already in place: "1234567" becomes "1234.567" and then
            // "1.234.567".
            if (aux_text[0].Length > 3)
            {
                aux_text[0] = aux_text[0].Insert(aux_text[0].Length - 3, valor_ponto);
            }

            if (aux_text[0].Length > 7)
            {
                aux_text[0] = aux_text[0].Insert(aux_text[0].Length - 7, valor_ponto);
            }

            if (aux_text[0].Length > 11)
            {
                aux_text[0] = aux_text[0].Insert(aux_text[0].Length - 11, valor_ponto);
            }
            if (aux_text[0].Length > 15)
            {
                aux_text[0] = aux_text[0].Insert(aux_text[0].Length - 15, valor_ponto);
            }
            if (aux_text[0].Length > 19)
            {
                aux_text[0] = aux_text[0].Insert(aux_text[0].Length - 19, valor_ponto);
            }
            if (aux_text[0].Length > 23)
            {
                aux_text[0] = aux_text[0].Insert(aux_text[0].Length - 23, valor_ponto);
            }
            if (aux_text[0].Length > 27)
            {
                aux_text[0] = aux_text[0].Insert(aux_text[0].Length - 27, valor_ponto);
            }
            if (aux_text[0].Length > 31)
            {
                aux_text[0] = aux_text[0].Insert(aux_text[0].Length - 31, valor_ponto);
            }

            // Measured before the minus and prefix are added. The padding below fills only up to
            // QtdCasas plus the group points, and the minus and prefix then make the part longer.
            int qntdCaracteres = aux_text[0].Length;

            // No minus is added when the current text is exactly "0,00".
            if (negative && leave != false && DigitarValorNegativo)
                if (!Text.Equals("0,00"))
                {
                    aux_text[0] = aux_text[0].Insert(0, this.valor_negativo);
                }
            int qtdEspacos = QtdCasas + this.qtdPontos() ;
            if(Currency)
                if (leave)
                    aux_text[0] = aux_text[0].Insert(0, valor_Cifrao);

            for (int i = 0; i < qtdEspacos - qntdCaracteres; i++)
            {
                aux_text[0] = aux_text[0].Insert(0, " ");
            }

            textoAnterior = aux_text[0] + valor_virgula + aux_text[1];
            masktemp = "";
            mascaraPadrao = "";
            // Points and comma always become literals. Any other character, including padding
            // spaces and the space of "R$ ", becomes a 9 slot unless the display-form rules below
            // apply.
            for (int i = 0; i < textoAnterior.Length; i++)
                if (textoAnterior[i].Equals(Convert.ToChar(this.valor_ponto)))
                {
                    masktemp += this.valor_ponto;
                }
                else if (textoAnterior[i].Equals(Convert.ToChar(this.valor_virgula)))
                {
                    masktemp += this.valor_virgula;
                }
                else if (textoAnterior[i].Equals(Convert.ToChar(this.valor_negativo)) && leave == true)
                {
                    masktemp += this.valor_negativo;
                }
                else if (textoAnterior[i].Equals('R') && leave == true)
                {
                    masktemp += "R";
                }
                else if (textoAnterior[i].Equals('$') && leave == true)
                {
                    masktemp += "$";
                }
                else
                    masktemp += "9";

            for (int i = 0; i < this.QtdCasas + this.QtdCasasDecimais; i++)
            {
                mascaraPadrao += valor_mask;
            }
            mascaraPadrao = inserirFormatacao(mascaraPadrao);
            // While editing, the minus goes only into the mask and mascaraPadrao as a leading
            // literal, not into textoAnterior.
            if (negative && leave == false && DigitarValorNegativo)
            {
                masktemp = masktemp.Insert(0, valor_negativo);
                mascaraPadrao = mascaraPadrao.Insert(0, valor_negativo);
            }
            apenasLeitura = true;
            Mask = masktemp;
            Text = textoAnterior;
            apenasLeitura = false;
            // Length minus QtdCasasDecimais is the position just after the comma, for example 6
            // for "    7,00".
            if (setText)
            {
                indice = textoAnterior.Length - this.QtdCasasDecimais;
                setSelectText();
            }
        }
        /// <summary>
        /// A double-click calls setSelecao even inside a focus session.
        /// </summary>
        private void FmMaskedMoney_DoubleClick(object sender, EventArgs e)
        {

            this.setSelecao();
        }
        /// <summary>
        /// Walks up the Parent chain to the first Form. A top-level control that is not a Form
        /// makes the cast throw InvalidCastException.
        /// </summary>
        private static Form getFormParent(Control control)
        {
            if (control.Parent == null)
            {
                return (Form)control;
            }
            else if (control is Form)
            {
                return (Form)control;
            }
            else
                return getFormParent(control.Parent);
        }
        /// <summary>
        /// True when some ancestor's exact type is TabPage; GetType().Equals does not match classes
        /// derived from TabPage. A control with no parent gives false.
        /// </summary>
        private static Boolean getFmTabPageParent(Control control)
        {
            if (control.Parent == null)
                return false;
            else
                if (control.Parent.GetType().Equals(typeof(TabPage)))
                    return true;
                else
                    return getFmTabPageParent(control.Parent);
        }

        /// <summary>
        /// Handles the text change that follows a key recorded by the key handlers. For a digit, it
        /// finds the first position where the text differs from textoAnterior, moves or adds group
        /// points around it, rebuilds the mask so a point with a blank before it becomes a 9 slot,
        /// and sets the caret target. For Delete and Back, it blanks points left without digits and
        /// rebuilds the mask. Changes made under apenasLeitura skip both branches.
        /// </summary>
        private void FmMaskedMoney_TextChanged(object sender, EventArgs e)
        { 
            if (caracteresValidos.Contains(keyPress) && !apenasLeitura)
            {
                // First digit typed into an empty field: the default layout is built and the digit
                // takes the first slot. With QtdCasas 4 and 2 decimals, masktemp "99999,99" gives
                // "     ,  ". Its first slot is dropped and the digit put in front, giving for
                // example "5    ,  " with the caret after the digit.
                if(Text.Length == 0 && textoAnterior.Length == 0)
                {
                    criarMascaraPadrao();
                    string text = masktemp.Replace("9", " ").Substring(1, masktemp.Length-1);
                    text = text.Insert(0, keyPress.ToString());
                    apenasLeitura = true;
                    Text = text;
                    apenasLeitura = false;
                    indice = 1;
                    
                }
                
                for (int i = 0; i < Text.Length; i++)
                {
                    // The first position that differs from the saved text, or position 0 when no
                    // text was saved, is where the digit went.
                    if (Validacao.isEmpty(textoAnterior) || !Text[i].Equals(textoAnterior[i]))//se for o primeiro for ou se a posição do texto i for != da do textoAnterior i
                    {
                        // Only positions before the last slot of mascaraPadrao are handled,
                        // because the checks below read mascaraPadrao[i + 1].
                        if (i < (mascaraPadrao.Length - 1))
                        {
                            int j = 0;
                            char[] aux_newText = Text.ToCharArray();
                            // The digit landed on a point's slot. It is moved one place right, the
                            // point goes back in its slot, and the caret goes after the digit.
                            if (mascaraPadrao[i].Equals(Convert.ToChar(valor_ponto))) // se for ponto add
                            {
                                aux_newText[i + 1] = aux_newText[i];
                                aux_newText[i] = Convert.ToChar(valor_ponto);
                                indice = i + 2;
                            }
                            else if (mascaraPadrao[i + 1].Equals(Convert.ToChar(valor_ponto))) // ultimo caracter foi trocado por ponto
                            {
                                aux_newText[i + 1] = Convert.ToChar(valor_ponto);
                                indice = i + 2;
                            }
                            else if (mascaraPadrao[i + 1].Equals(Convert.ToChar(valor_virgula)))
                            {
                                indice = i + 2;
                            }
                            else 
                            {
                                indice = i + 1;
                            }
                            // Full width: digits, points and comma, plus one for a minus when
                            // negatives are allowed and the text has one.
                            int qtd = QtdCasas + qtdPontos() + QtdCasasDecimais + 1;
                            if (DigitarValorNegativo && Text.Contains(valor_negativo))
                                qtd++;
                            masktemp = "";
                            for (int k = 0; k < qtd; k++)
                            {
                                if (aux_newText[j].ToString().Equals(valor_negativo))
                                {
                                    masktemp += this.valor_negativo;
                                }
                                else if (aux_newText[j].ToString().Equals(valor_ponto))
                                {
                                    // A point with a blank before it has no digit on its left, so
                                    // it becomes a blank 9 slot; other points become literals.
                                    if (j != 0)
                                        if (aux_newText[j - 1] == ' ')
                                        {
                                            aux_newText[k] = ' ';
                                            masktemp += "9";
                                            if (indice == -1)
                                                indice = i;
                                        }
                                        else
                                            masktemp += this.valor_ponto;
                                }
                                else if (aux_newText[j].ToString().Equals(valor_virgula))
                                {
                                    masktemp += this.valor_virgula;
                                }
                                else
                                    masktemp += "9";
                                j++;
                            }
                            apenasLeitura = true;
                            Mask = masktemp;
                            Text = new String(aux_newText);
                            apenasLeitura = false;
                            break;
                        }
                        else if (i < (mascaraPadrao.Length - 1) && mascaraPadrao[i + 1].Equals(Convert.ToChar(valor_virgula)))
                        {
                            if (indice == -1)
                                indice = i + 2;
                        }
                        else
                        {
                            if (indice == -1)
                                indice = i + 1;
                        }
                    }
                    else if ((Text == textoAnterior))
                    {
                        apenasLeitura = true;
                        Text = keyPress.ToString();
                        apenasLeitura = false;
                        indice = 1;
                        break;
                    }
                }
                if (!(indice == -1))
                    setSelectText();
            }
            if (!apenasLeitura && (keyPress == 'D' || keyPress == 'B'))//'D' = delete 'B' = back
            {
                if (!Validacao.isEmpty(Text))
                {
                    char[] aux_newText = Text.ToCharArray();
                    // Delete: a point with blanks on both sides has lost its digits, so it is
                    // blanked.
                    if (keyPress == 'D')
                    {
                        for (int i = 0; i < Text.Length; i++)
                            if (i < (Text.Length - 2))
                            {
                                if ((aux_newText[i].Equals(' ') && aux_newText[i + 1].Equals('.') && aux_newText[i + 2].Equals(' ')))
                                {
                                    aux_newText[i + 1] = ' ';
                                }
                            }
                    }
                    else if (keyPress == 'B')
                    {
                        // Back, at the first changed position: if a point sits just before the
                        // slot and the slot is now blank, the point is blanked too and the caret
                        // goes before it. A point one or two slots after the change is blanked.
                        // Right after the comma, the caret goes before the comma; otherwise it
                        // stays at the changed slot.
                        for (int i = 0; i < Text.Length; i++)
                            if (Validacao.isEmpty(textoAnterior) || !Text[i].Equals(textoAnterior[i]))//se for o primeiro for ou se a posição do texto i for != da do textoAnterior i
                            {
                                if (i > 0 && aux_newText[i - 1].Equals(Convert.ToChar(valor_ponto)))
                                {
                                    if (aux_newText[i] == ' ')
                                    {
                                        aux_newText[i - 1] = ' ';
                                        indice = i - 1;
                                    }
                                    else
                                    {
                                        indice = i;
                                    }
                                    break;
                                }
                                else if (Text.Length > (i + 1) && aux_newText[i + 1].Equals(Convert.ToChar(valor_ponto)))
                                {
                                    aux_newText[i + 1] = ' ';
                                    indice = i;
                                    break;
                                }
                                else if (Text.Length > (i + 2) && aux_newText[i + 2].Equals(Convert.ToChar(valor_ponto))) // ultimo caracter foi ponto
                                {
                                    aux_newText[i + 2] = ' ';
                                    indice = i;
                                    break;
                                }
                                else if (i > 0 && aux_newText[i - 1].Equals(Convert.ToChar(valor_virgula)))
                                {
                                    indice = i - 1;
                                    break;
                                }
                                else
                                {
                                    indice = i;
                                    break;
                                }
                            }
                    }
                    this.textoAnterior = new String(aux_newText);

                    int k = 0;

                    masktemp = "";
                    // Blanked points are spaces now and become 9 slots; the points that remain
                    // become literals. One extra slot is counted when the text holds a minus.
                    int qtd = QtdCasas + qtdPontos() + QtdCasasDecimais + 1;
                    if (Text.Contains(valor_negativo))
                        qtd++;
                    for (int j = 0; j < qtd; j++)
                    {
                        if (aux_newText[k].ToString().Equals(valor_negativo))
                        {
                            masktemp += this.valor_negativo;
                        }
                        else if (aux_newText[k].ToString().Equals(valor_ponto))
                        {
                            masktemp += this.valor_ponto;
                        }
                        else if (aux_newText[k].ToString().Equals(valor_virgula))
                        {
                            masktemp += this.valor_virgula;
                        }
                        else
                            masktemp += "9";
                        k++;
                    }
                    this.apenasLeitura = true;
                    Mask = masktemp;
                    Text = textoAnterior;
                    apenasLeitura = false;
                    // Only Back moves the caret; after Delete it stays where the box left it.
                    if (keyPress == 'B')
                        setSelectText();
                }
                else
                {
                    // An emptied field keeps the last mask with its points turned into 9 slots,
                    // and the saved text becomes that mask's blank text.
                    Mask = masktemp.Replace(valor_ponto, "9");
                    textoAnterior = Mask.Replace("9", " ");
                }
            }

            // Resetting to '*', which is none of a digit, 'B' or 'D', makes a later text change
            // not caused by a key skip both branches.
            if (!apenasLeitura)
                keyPress = '*';
            GC.Collect();
        }
        /// <summary>
        /// Mono's MaskedTextBox raises neither PreviewKeyDown nor, with a mask set, KeyPress, so
        /// there the handlers are called from the key methods before the mask takes the key.
        /// </summary>
        private static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (mono) FmMaskedMoney_PreviewKeyDown(this, new PreviewKeyDownEventArgs(e.KeyData));
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Mono raises KeyPress itself when the mask is empty, so the handler is called here
            // only when a mask is set and does not run twice.
            if (mono && Mask.Length > 0) FmMaskedMoney_KeyPress(this, e);
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Back and Delete produce no character, so they are recorded here as the markers 'B' and
        /// 'D'. The text before the deletion is saved for TextChanged to compare.
        /// </summary>
        private void FmMaskedMoney_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyCode == Keys.Back)
            {
                keyPress = 'B';
                textoAnterior = Text;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                keyPress = 'D';
                textoAnterior = Text;
            }
        }
        /// <summary>
        /// Only the first click of a focus session runs GotFoco; dentroMasked then stays true until
        /// Leave. Enter also runs GotFoco, but that sets dentroMasked only when the text has
        /// digits, so the first click on an empty field runs it again.
        /// </summary>
        private void FmMaskedMoney_Click(object sender, EventArgs e)
        {
            if (!this.ReadOnly)
            {//somente pra resolver o problema das regioes que não correspondiam as posições
                if(!this.dentroMasked)
                    GotFoco();
                dentroMasked = true;
            }
        }

        /// <summary>
        /// Records the key and saves the text for TextChanged. A minus toggles the sign when
        /// DigitarValorNegativo is on, and a comma or a point jumps to the decimals. Any other key
        /// clears the caret target, so TextChanged chooses a new one.
        /// </summary>
        private void FmMaskedMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyPress = e.KeyChar;
            textoAnterior = Text;
            if (e.KeyChar == Convert.ToChar(valor_negativo))// verifica se o caracter é '-'
            {
                if (DigitarValorNegativo)
                {
                    // The mask already has a minus: it is removed from the mask and mascaraPadrao,
                    // the caret target moves one left (or to 0 if none was set), and negative is
                    // cleared.
                    if (Mask.Contains(valor_negativo))
                    {
                        mascaraPadrao = mascaraPadrao.Replace(valor_negativo, "");
                        apenasLeitura = true;
                        Mask = Mask.Replace(valor_negativo, "");
                        apenasLeitura = false;
                        if (indice < 0)
                            indice = 0;
                        else
                            indice--;
                        negative = false;
                    }
                    else
                    {
                        // Adding the sign: the minus goes in front of mascaraPadrao, the mask and
                        // the saved text. An empty field becomes the blank mask text with the
                        // caret after the minus. Otherwise the text gets a minus and the caret
                        // target moves one right, or to 1 if none was set. The text is then reset
                        // to the saved copy if the two differ, all under the guard.
                        mascaraPadrao = mascaraPadrao.Insert(0, valor_negativo);
                        apenasLeitura = true;
                        Mask = Mask.Insert(0, valor_negativo);
                        textoAnterior = textoAnterior.Insert(0, valor_negativo);
                        if (Validacao.isEmpty(Text))
                        {
                            textoAnterior = Text = Mask.Replace("9", " ");
                            indice = 1;
                        }
                        else
                        {
                            if (!Text.Contains(valor_negativo))
                                Text = Text.Insert(0, valor_negativo);
                            if (indice == -1)
                                indice = 1;
                            else
                                indice++;
                        }
                        if (!Text.Equals(textoAnterior))
                            Text = textoAnterior;
                        apenasLeitura = false;
                        negative = true;
                    }
                    // The deferred caret move is skipped when the target is 1 or the field is
                    // empty.
                    if (indice != 1 && !Validacao.isEmpty(Text))
                        setSelectText();
                }
            }
            else if (e.KeyChar == Convert.ToChar(valor_virgula) || e.KeyChar == Convert.ToChar(valor_ponto))
            {
                // Comma and point are both stored as ','. TextChanged acts only on digits, 'B' and
                // 'D', so the reformatting for this key is left to ajustarText.
                keyPress = Convert.ToChar(valor_virgula);
                this.ajustarText(false, true);
            }
            else
            {
                indice = -1;
            }
        }

        private void FmMaskedMoney_Enter(object sender, EventArgs e)
        {
            if (!this.ReadOnly)
            {
                GotFoco();
            }
            else
            {
                // A read-only field passes focus straight on by sending Tab.
                SendKeys.Send("{TAB}");
            }
        }

        private void FmMaskedMoney_Leave(object sender, EventArgs e)
        {
            if (!this.ReadOnly)
            {


                // A field with no digits, or none before the comma, becomes zero with
                // QtdCasasDecimais decimals, such as "0,00", and loses its sign. That write goes
                // through the Text setter and criarMascara_SetText, which rebuild the mask.
                String[] text = Text.Split(Convert.ToChar(valor_virgula));
                if (Validacao.isEmpty(removerFormatacao(Text,true)) || Validacao.isEmpty(removerFormatacao(text[0], true)))
                {
                    String zero = "";
                    for (int i = 0; i < QtdCasasDecimais; i++)
                    {
                        zero += "0";
                    }
                    zero = zero.Insert(0, "0,");
                    negative = false;
                    Text = zero;
                }

                // The display form adds the minus and prefix as literals without moving the caret.
                // The focus-session state is then reset, so the next Enter or Click starts over.
                ajustarText(true, false);
                dentroMasked = false;
                this.negative = false;
                mascaraPadrao = "";
                textoAnterior = "";
                indice = -1;

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }

        /// <summary>
        /// Prepares the field for editing: negative follows a minus in the text. A field with no
        /// digits only gets the default mask from criarMascaraPadrao, and its text is left as it
        /// is. Otherwise ajustarText(false, false) drops the prefix and turns the minus into a mask
        /// literal. selecionarTextAll then marks the focus session.
        /// </summary>
        private void GotFoco()
        {
            if (Text.Contains(valor_negativo))
                negative = true;
            if (Validacao.isEmpty(removerFormatacao(Text.Trim(), true)))
            {
                criarMascaraPadrao();
            }
            else
            {
                this.ajustarText(false, false);
            }
            this.selecionarTextAll();
        }
    }
}
