/*
 * Calculator form in which both the buttons and the keyboard feed teclar. That method edits the
 * display text or hands off to operar, mostrar and Calcular. Three fields carry state between
 * keys: the stored first operand, the pending operation, and a flag telling whether the next digit
 * starts a new number. The display text is the second operand and is parsed back every time it is
 * needed.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Calculadora (FmOperacao); o resultado fica em txtResult, com vírgula decimal, que o
    /// FmTextCalc lê ao confirmar.
    /// </summary>
    public class FmCalculadora : FmForm
    {
        protected TextBox txtResult = new TextBox();
        /// <summary>
        /// A fixed pt-BR culture makes parsing and formatting use the comma as the decimal mark,
        /// whatever the machine's regional settings are.
        /// </summary>
        private CultureInfo ci = new CultureInfo("pt-BR");
        private decimal operando;
        private FmOperacao operacao = FmOperacao.SemOperacao;
        // Verdadeiro quando o próximo dígito começa um número novo no visor.
        private bool novoNumero = true;

        public FmCalculadora()
        {
            this.Text = "Calculadora";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.KeyPreview = true;
            this.ClientSize = new Size(205, 195);

            txtResult.Location = new Point(5, 5);
            txtResult.Size = new Size(195, 20);
            txtResult.ReadOnly = true;
            txtResult.BackColor = Color.White;
            txtResult.TextAlign = HorizontalAlignment.Right;
            txtResult.Text = "0";
            this.Controls.Add(txtResult);

            // Twenty keys laid out four per row. Each button's text is also the character handed
            // to teclar, so the labels double as the command codes.
            string[] teclas = { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-",
                                "0", ",", "=", "+", "C", "<", "%", "√" };
            for (int i = 0; i < teclas.Length; i++)
            {
                FmButton b = new FmButton();
                b.Text = teclas[i];
                // Keeps the buttons out of the tab order.
                b.TabStop = false;
                b.Size = new Size(46, 28);
                // Uses column i % 4 and row i / 4, with a 50-pixel horizontal and 32-pixel
                // vertical pitch. For example, key 13 (",") sits at column 1, row 3, which gives
                // position (55, 126).
                b.Location = new Point(5 + (i % 4) * 50, 30 + (i / 4) * 32);
                b.Click += new EventHandler(tecla_Click);
                this.Controls.Add(b);
            }
            this.KeyPress += new KeyPressEventHandler(FmCalculadora_KeyPress);
        }

        private void tecla_Click(object sender, EventArgs e)
        {
            teclar(((Control)sender).Text[0]);
            txtResult.Focus();
        }

        private void FmCalculadora_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            // A typed period becomes the comma because the display uses pt-BR decimals. Any other
            // character goes to teclar unchanged, and teclar ignores it if it is not a known key.
            if (e.KeyChar == '\r') teclar('=');
            else if (e.KeyChar == '\b') teclar('<');
            else if (e.KeyChar == (char)Keys.Escape) teclar('C');
            else if (e.KeyChar == '.') teclar(',');
            else teclar(e.KeyChar);
        }

        /// <summary>
        /// Trata uma tecla: dígito, vírgula, operação (+ - * / %), raiz (√), igual, volta (&lt;) ou
        /// limpa (C).
        /// </summary>
        private void teclar(char tecla)
        {
            if (char.IsDigit(tecla))
            {
                // A lone zero is replaced rather than extended, so typing 0 and then 5 shows 5,
                // not 05. After an operator or a result, a digit starts a fresh number.
                txtResult.Text = (novoNumero || txtResult.Text == "0") ? tecla.ToString() : txtResult.Text + tecla;
                novoNumero = false;
                return;
            }
            switch (tecla)
            {
                case ',':
                    // Starting a number with the comma shows "0,", which still parses. A second
                    // comma in the same number is ignored.
                    if (novoNumero) txtResult.Text = "0,";
                    else if (!txtResult.Text.Contains(",")) txtResult.Text += ",";
                    novoNumero = false;
                    break;
                case '<':
                    // Backspace does nothing on a result or just after an operator. Removing the
                    // last remaining character leaves "0".
                    if (novoNumero) break;
                    txtResult.Text = txtResult.Text.Length > 1 ? txtResult.Text.Substring(0, txtResult.Text.Length - 1) : "0";
                    break;
                case 'C':
                case 'c':
                    txtResult.Text = "0";
                    operacao = FmOperacao.SemOperacao;
                    novoNumero = true;
                    break;
                case '√':
                    // Square root applies at once to the display and ignores any pending
                    // operation, which stays pending.
                    mostrar(Calcular(FmOperacao.Raiz, 0, visor()));
                    break;
                case '=':
                    // Equals with no pending operation leaves the display as it is. After
                    // computing, the pending operation is cleared, so pressing = again repeats
                    // nothing.
                    if (operacao != FmOperacao.SemOperacao) mostrar(Calcular(operacao, operando, visor()));
                    operacao = FmOperacao.SemOperacao;
                    break;
                case '+': operar(FmOperacao.Adicao); break;
                case '-': operar(FmOperacao.Subtracao); break;
                case '*': operar(FmOperacao.Multiplicacao); break;
                case '/': operar(FmOperacao.Divisao); break;
                case '%': operar(FmOperacao.Porcentagem); break;
            }
        }

        /// <summary>
        /// Guarda o número do visor e a operação; numa sequência (2 + 3 *), a operação pendente é
        /// feita antes.
        /// </summary>
        private void operar(FmOperacao nova)
        {
            // The pending step is computed first only when a new number was typed. Two operators
            // in a row just swap the operation: 2 + * 3 = gives 6.
            if (operacao != FmOperacao.SemOperacao && !novoNumero) mostrar(Calcular(operacao, operando, visor()));
            decimal? atual = visor();
            // After an error the display reads "Erro", which does not parse, so the operator is
            // ignored until C or a digit replaces that text.
            if (atual == null) return;
            operando = atual.Value;
            operacao = nova;
            novoNumero = true;
        }

        private decimal? visor()
        {
            decimal valor;
            // NumberStyles.Number accepts a leading sign and thousands separators, with the comma
            // as the decimal mark under pt-BR.
            if (decimal.TryParse(txtResult.Text, NumberStyles.Number, ci, out valor)) return valor;
            return null;
        }

        private void mostrar(decimal? valor)
        {
            // Null shows "Erro". Otherwise up to ten decimals are shown with no trailing zeros, so
            // 10 / 4 shows "2,5".
            txtResult.Text = valor == null ? "Erro" : valor.Value.ToString("0.##########", ci);
            novoNumero = true;
        }

        /// <summary>
        /// a op b; Porcentagem dá b por cento de a, Raiz a raiz quadrada de b. Nulo quando não há
        /// resultado (divisão por zero, raiz de negativo, estouro, visor com erro).
        /// </summary>
        private static decimal? Calcular(FmOperacao op, decimal a, decimal? b)
        {
            // A display that did not parse yields null, which mostrar turns into "Erro".
            if (b == null) return null;
            try
            {
                switch (op)
                {
                    case FmOperacao.Adicao: return a + b;
                    case FmOperacao.Subtracao: return a - b;
                    case FmOperacao.Multiplicacao: return a * b;
                    case FmOperacao.Divisao: return b == 0 ? null : a / b;
                    // With a = 200 and b = 15 this gives 200 * 15 / 100 = 30.
                    case FmOperacao.Porcentagem: return a * b / 100;
                    // The root is computed through double, so the result has only double
                    // precision. The operand a is not used here.
                    case FmOperacao.Raiz: return b < 0 ? null : (decimal?)(decimal)Math.Sqrt((double)b.Value);
                }
                // For an operation not listed above, the display value is returned unchanged.
                return b;
            }
            catch (OverflowException)
            {
                // Decimal arithmetic throws OverflowException beyond about 7.9e28. That case
                // becomes null, and so the display shows "Erro".
                return null;
            }
        }
    }
}
