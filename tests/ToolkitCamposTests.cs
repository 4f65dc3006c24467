/*
 * Tests for the toolkit's input fields and containers: the money field, the calculator popup and
 * the field that holds its result, the date picker and its calendar, the check-box combo, the save
 * dialog, the focus frame and the tab page. Keys go in through the host's Type, and formatted text
 * is checked after focus moves to another control. Popups are found with Aberto as the one other
 * visible form, then driven with Clicar by button caption. Non-public event handlers are called
 * through Invocar. Tests that change the thread culture restore it in finally, so an assertion
 * failure does not leak the culture into later tests.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Solsatro.ToolKit;
using Xunit;

namespace BackupOnline.Tests
{
    /// <summary>
    /// Money, calculator, date, check-box combo and save dialog fields, the focus frame and the tab
    /// page. The toolkit is written for a pt-BR machine (day-first dates), so the date test runs
    /// under that culture.
    /// </summary>
    public class ToolkitCamposTests
    {
        /// <summary>
        /// Types each string into the control, one after another.
        /// </summary>
        private static void Teclas(FormHost host, Control c, params string[] teclas)
        {
            foreach (string t in teclas) host.Type(c, t);
        }

        private static Form Aberto(Form exceto)
        {
            // Returns the first visible open form other than exceto, or null; the tests rely on
            // just one popup being open at a time.
            foreach (Form f in Application.OpenForms)
                if (f != exceto && f.Visible) return f;
            return null;
        }

        private static void Clicar(Form f, params string[] botoes)
        {
            // For each caption, presses every direct child Button of f whose Text matches; buttons
            // nested in containers are not searched, and an unmatched caption is skipped silently.
            foreach (string b in botoes)
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text == b) ((Button)c).PerformClick();
        }

        private static void Invocar(Control c, string metodo, EventArgs e)
        {
            // Finds a non-public instance method by name; an unknown name gives a null reference
            // here, and an overloaded name throws AmbiguousMatchException. The pump afterwards
            // lets the handler's effects reach the controls before the next assertion.
            c.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
            FormHost.Pump(200);
        }

        [Fact]
        public void FmMaskedMoney_DigitadoFormataMilharDecimaisENegativo()
        {
            // Six integer places with a currency symbol; the second field has three decimals and
            // accepts a trailing minus.
            FmMaskedMoney real = new FmMaskedMoney { QtdCasas = 6, Currency = true };
            FmMaskedMoney negativo = new FmMaskedMoney { QtdCasas = 6, QtdCasasDecimais = 3, DigitarValorNegativo = true };
            TextBox proximo = new TextBox();
            using (FormHost host = new FormHost(real, negativo, proximo))
            {
                Teclas(host, real, "1", "2", "3", "4", ",", "5");
                Teclas(host, negativo, "9", "8", "7", "6", "-");
                // Text is checked only after focus leaves the fields, and Trim drops any padding
                // around the formatted value.
                proximo.Focus();
                FormHost.Pump(200);
                // Typing 1234,5 gives a thousands point, two filled decimals and the "R$ " prefix;
                // typing 9876 and then "-" gives -9.876,000, with the sign kept in Value.
                Assert.Equal("R$ 1.234,50", real.Text.Trim());
                Assert.Equal(1234.50m, real.Value);
                Assert.Equal("-9.876,000", negativo.Text.Trim());
                Assert.Equal(-9876m, negativo.Value);
            }
        }

        /// <summary>
        /// A comma (or point) pressed in an empty field starts the decimals of a zero value.
        /// </summary>
        [Fact]
        public void FmMaskedMoney_VirgulaNoCampoVazio_ComecaOsDecimais()
        {
            FmMaskedMoney valor = new FmMaskedMoney { QtdCasas = 6 };
            TextBox proximo = new TextBox();
            using (FormHost host = new FormHost(valor, proximo))
            {
                // Comma then 5 in an empty field gives "0,50" and a Value of 0.5.
                Teclas(host, valor, ",", "5");
                proximo.Focus();
                FormHost.Pump(200);
                Assert.Equal("0,50", valor.Text.Trim());
                Assert.Equal(0.5m, valor.Value);
            }
        }

        /// <summary>
        /// Value and Text written in code: under a culture with a dot for decimals the value keeps
        /// its decimals, a value with fewer decimals is filled with zeros, and the points and minus
        /// of a formatted text do not count as integer digits.
        /// </summary>
        [Fact]
        public void FmMaskedMoney_ValorETextoPorCodigo()
        {
            FmMaskedMoney valor = new FmMaskedMoney { QtdCasas = 6 };
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // en-US uses a point for decimals, so the assertions below show that the field's text
            // keeps comma decimals whatever the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (new FormHost(valor))
                {
                    // 1234.5 is shown as 1.234,50: the missing second decimal is filled with zero,
                    // and Value keeps 1234.5.
                    valor.Value = 1234.5m;
                    Assert.Equal("1.234,50", valor.Text.Trim());
                    Assert.Equal(1234.5m, valor.Value);

                    valor.Text = "-123.456,78";
                    Assert.Equal("-123.456,78", valor.Text.Trim());
                    Assert.Equal(-123456.78m, valor.Value);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void FmCalculadora_Operacoes()
        {
            FmTextCalc campo = new FmTextCalc();
            using (FormHost host = new FormHost(campo))
            {
                ((Button)campo.Controls[1]).PerformClick();
                FormHost.Pump(200);
                Form calc = Aberto(host.Form);
                Control visor = calc.Controls[0];
                // 12,5 * 4 = 50; the next line keeps going from that result, so 50 - 8 = 42 and 42
                // / 4 shows "10,5", working left to right.
                Clicar(calc, "1", "2", ",", "5", "*", "4", "=");
                Assert.Equal("50", visor.Text);
                Clicar(calc, "-", "8", "/", "4", "=");
                Assert.Equal("10,5", visor.Text);
                // With 200 % 15 the display shows 15 percent of 200, which is 30; √ of 81 acts at
                // once, with no equals.
                Clicar(calc, "C", "2", "0", "0", "%", "1", "5", "=");
                Assert.Equal("30", visor.Text);
                Clicar(calc, "C", "8", "1", "√");
                Assert.Equal("9", visor.Text);
                // Dividing 9 by zero shows "Erro"; C then clears it, and "<" removes the last
                // digit, so 73 becomes 7 and 7 + 1 = 8.
                Clicar(calc, "/", "0", "=");
                Assert.Equal("Erro", visor.Text);
                Clicar(calc, "C", "7", "3", "<", "+", "1", "=");
                Assert.Equal("8", visor.Text);
                // Cancelar closes the calculator without writing to the field.
                Clicar(calc, "Cancelar");
            }
        }

        [Fact]
        public void FmTextCalc_OkLevaOResultadoAoCampo()
        {
            FmTextCalc campo = new FmTextCalc { QtdCasas = 6 };
            using (FormHost host = new FormHost(campo))
            {
                ((Button)campo.Controls[1]).PerformClick();
                FormHost.Pump(200);
                Form calc = Aberto(host.Form);
                // While the calculator is open, the host form is disabled; Ok enables it again and
                // writes the result into the field with money formatting.
                Assert.False(host.Form.Enabled);
                Clicar(calc, "1", "2", "3", "4", ",", "5", "Ok");
                FormHost.Pump(200);
                Assert.True(host.Form.Enabled);
                Assert.Equal("1.234,50", campo.txt.Text.Trim());
                Assert.Equal(1234.5m, campo.txt.Value);
            }
        }

        [Fact]
        public void FmDatePicker_DigitadaDoCalendarioEImpossivel()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // pt-BR reads typed dates day first, so 15032024 is 15 March 2024.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // The holiday is passed on to the calendar, which lists it in Datas.
            FmDatePicker data = new FmDatePicker { Feriados = new[] { new DateTime(2024, 3, 29) } };
            try
            {
                using (FormHost host = new FormHost(data, new TextBox()))
                {
                    host.Type(data.MskData, "15032024");
                    Assert.Equal(new DateTime(2024, 3, 15), data.Value);

                    // A left mouse-down on the calendar button opens a popup whose first control
                    // is the calendar, set to the month in the field.
                    Invocar(data.BtnCalendario, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Form popup = Aberto(host.Form);
                    FmMonthCalendar cal = (FmMonthCalendar)popup.Controls[0];
                    Assert.Equal(3, cal.ActiveMonth.Month);
                    Assert.Equal(2024, cal.ActiveMonth.Year);
                    Assert.Equal(new DateTime(2024, 3, 29), cal.Datas[0]);
                    // Third row, first column: the grid starts on Sunday 25 February, so 10 March.
                    int y = 36 + (cal.ClientSize.Height - 56) * 5 / 12;
                    // A double-click on a day sets the field to that day and hides the popup.
                    Invocar(cal, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, y, 0));
                    Assert.False(popup.Visible);
                    Assert.Equal(new DateTime(2024, 3, 10), data.Value);

                    Invocar(data.BtnCalendario, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    cal = (FmMonthCalendar)Aberto(host.Form).Controls[0];
                    // A double-click 5 pixels above the calendar's bottom edge sets the field to
                    // today.
                    Invocar(cal, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 100, cal.ClientSize.Height - 5, 0));
                    Assert.Equal(DateTime.Today, data.Value);

                    data.MskData.Text = "";
                    // 31 February 2024 does not exist, so Value falls back to default(DateTime)
                    // and the masked text is cleared.
                    host.Type(data.MskData, "31022024");
                    Assert.Equal(default(DateTime), data.Value);
                    Assert.Equal("", data.MskData.Value.Trim());

                    // Month and year: the calendar opens on, and marks, day 1 of the month in the field.
                    data.CustomFormat = "MM/yyyy";
                    data.Value = new DateTime(2020, 5, 17);
                    Invocar(data.BtnCalendario, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    popup = Aberto(host.Form);
                    cal = (FmMonthCalendar)popup.Controls[0];
                    Assert.Equal(new[] { 5, 2020 }, new[] { cal.ActiveMonth.Month, cal.ActiveMonth.Year });
                    // The calendar's private dataMascara field holds day 1 of the field's month,
                    // read here by reflection.
                    Assert.Equal(new DateTime(2020, 5, 1), typeof(FmMonthCalendar).GetField("dataMascara", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cal));
                    popup.Close();
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void FmCheckBoxComboBox_TextoSaoOsMarcados()
        {
            FmCheckBoxComboBox cores = new FmCheckBoxComboBox();
            cores.Items.AddRange(new object[] { "Azul", "Verde", "Vermelho" });
            using (new FormHost(cores))
            {
                // Item 0 is the hidden text item of a DropDownList.
                Assert.False(cores.CheckBoxItems[0].Visible);
                // Index 1 is "Azul" and index 3 is "Vermelho", because the hidden item at index 0
                // shifts every visible item by one.
                cores.CheckBoxItems[1].Checked = true;
                cores.CheckBoxItems[3].Checked = true;
                // The combo text joins the checked items with ", " in list order and updates as
                // each box changes.
                Assert.Equal("Azul, Vermelho", cores.Text);
                cores.CheckBoxItems[1].Checked = false;
                Assert.Equal("Vermelho", cores.Text);
                // Checking boxes adds no items: the count stays at the three colours plus the
                // hidden one.
                Assert.Equal(4, cores.Items.Count);
            }
        }

        [Fact]
        public void FmSaveFileDialog_CaminhoOuVazio()
        {
            using (FormHost host = new FormHost())
            {
                // A cancelled dialog makes salvarArquivo return an empty string.
                host.Answer(DialogResult.Cancel);
                Assert.Equal("", new FmSaveFileDialog().salvarArquivo(FmFiltroArquivo.PDF, "relatorio.pdf", "/tmp"));
                host.Answer(DialogResult.None);
                string filtro = null;
                // With no preset answer, the dialog opens for real; this timer ticks while
                // salvarArquivo waits, and returns early until a form with an accept button is
                // open.
                System.Windows.Forms.Timer salvar = new System.Windows.Forms.Timer { Interval = 300 };
                salvar.Tick += delegate
                {
                    Form dialogo = Aberto(host.Form);
                    if (dialogo == null || dialogo.AcceptButton == null) return;
                    foreach (Control c in dialogo.Controls)
                        if (c is ComboBox && c.Text.Contains("*.pdf")) filtro = c.Text;
                    // The timer stops before it presses accept, so it cannot act on a later form.
                    salvar.Stop();
                    dialogo.AcceptButton.PerformClick();
                };
                salvar.Start();
                // Accepting returns the folder and the suggested file name joined with "/".
                Assert.Equal("/tmp/relatorio.pdf", new FmSaveFileDialog().salvarArquivo(FmFiltroArquivo.PDF, "relatorio.pdf", "/tmp"));
                Assert.Equal("Arquivos PDF (*.pdf)", filtro);
            }
        }

        [Fact]
        public void FmFormBorderSizer_MolduraECorNoCampoComFoco()
        {
            FmTextBox fora = new FmTextBox();
            FmPanel painel = new FmPanel { Size = new Size(200, 40) };
            FmTextBox noPainel = new FmTextBox { Location = new Point(10, 10) };
            painel.Controls.Add(noPainel);
            FmTabControl abas = new FmTabControl { Size = new Size(200, 80) };
            FmTabPage aba = new FmTabPage();
            FmTextBox naAba = new FmTextBox { Location = new Point(10, 10) };
            aba.Controls.Add(naAba);
            abas.TabPages.Add(aba);
            using (FormHost host = new FormHost(fora, painel, abas))
            {
                // The sizer is built over the host's controls with a 2-pixel blue frame and a
                // yellow colour for the focused field; the test keeps no reference to it.
                new FmFormBorderSizer(host.Form.Controls, true, Color.Blue, 2, Color.Yellow);
                noPainel.Focus();
                FormHost.Pump(100);
                Label moldura = null;
                // The frame is a Label added to the same parent as the focused field, here the
                // panel.
                foreach (Control c in painel.Controls) if (c is Label) moldura = (Label)c;
                Assert.True(moldura.Visible);
                // With a 2-pixel border, the frame starts at (10 - 2, 10 - 2) and is 4 pixels
                // wider and taller than the field.
                Assert.Equal(new Rectangle(8, 8, noPainel.Width + 4, noPainel.Height + 4), moldura.Bounds);
                Assert.Equal(Color.Blue, moldura.BackColor);
                Assert.Equal(Color.Yellow, noPainel.BackColor);

                // Moving focus to a field on the tab page hides the panel's frame, turns the panel
                // field back to white and colours the new field.
                naAba.Focus();
                FormHost.Pump(100);
                Assert.False(moldura.Visible);
                Assert.Equal(Color.White, noPainel.BackColor);
                Assert.Equal(Color.Yellow, naAba.BackColor);
            }
        }

        [Fact]
        public void FmTabPage_ReadOnlyEVisible()
        {
            FmTabControl abas = new FmTabControl { Size = new Size(300, 100) };
            FmTabPage primeira = new FmTabPage { Text = "1" }, segunda = new FmTabPage { Text = "2" }, terceira = new FmTabPage { Text = "3" };
            FmTextBox texto = new FmTextBox();
            Button botao = new Button();
            segunda.Controls.Add(texto);
            segunda.Controls.Add(botao);
            abas.TabPages.AddRange(new TabPage[] { primeira, segunda, terceira });
            using (new FormHost(abas))
            {
                // ReadOnly on the page sets ReadOnly on its text box and disables its button;
                // clearing it restores both.
                segunda.ReadOnly = true;
                Assert.True(texto.ReadOnly);
                Assert.False(botao.Enabled);
                segunda.ReadOnly = false;
                Assert.False(texto.ReadOnly);
                Assert.True(botao.Enabled);

                // Hiding a page removes it from TabPages, so the third page moves to index 1;
                // showing it again puts it back in its own place and selects it.
                segunda.Visible = false;
                Assert.Equal(2, abas.TabPages.Count);
                Assert.Same(terceira, abas.TabPages[1]);
                segunda.Visible = true;
                Assert.Equal(new TabPage[] { primeira, segunda, terceira }, abas.TabPages.Cast<TabPage>());
                Assert.Same(segunda, abas.SelectedTab);

                // A later page hidden first comes back after the pages left; hiding a hidden page,
                // or one in no tab control, does nothing.
                terceira.Visible = false;
                // Hiding the second page twice and hiding a page that belongs to no tab control
                // must not throw or change the order.
                segunda.Visible = false;
                segunda.Visible = false;
                new FmTabPage().Visible = false;
                terceira.Visible = true;
                Assert.Equal(new TabPage[] { primeira, terceira }, abas.TabPages.Cast<TabPage>());
                segunda.Visible = true;
                Assert.Equal(new TabPage[] { primeira, segunda, terceira }, abas.TabPages.Cast<TabPage>());
            }
        }

        /// <summary>
        /// On a read-only tab page the masked fields take no typed text nor Delete, and a CPF field
        /// that must not be blank gives no warning on leaving.
        /// </summary>
        [Fact]
        public void FmTabPage_ReadOnly_CamposComMascaraNaoTomamTextoNemValidam()
        {
            FmTabControl abas = new FmTabControl { Size = new Size(300, 120) };
            FmTabPage aba = new FmTabPage();
            FmMaskedType cpf = new FmMaskedType { TypeMask = Formato.CPF, ValidarLostFocus = true, PermitirValidacaoBranco = false };
            FmMaskedTextBox codigo = new FmMaskedTextBox { Mask = "00.000", Text = "12345", Top = 30 };
            FmCep cep = new FmCep { Text = "13015904", Top = 60 };
            aba.Controls.AddRange(new Control[] { cpf, codigo, cep });
            abas.TabPages.Add(aba);
            TextBox proximo = new TextBox();
            using (FormHost host = new FormHost(abas, proximo))
            {
                // OK is set as the answer in advance, so any dialog would close; the Dialogs count
                // at the end shows that none appeared.
                host.Answer(DialogResult.OK);
                aba.ReadOnly = true;
                host.Type(codigo, "9");
                // Delete reaches the fields through their non-public OnKeyDown, since the host's
                // Type sends text only.
                Invocar(codigo, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                host.Type(cep, "1");
                Invocar(cep, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                host.Type(cpf, "1");
                proximo.Focus();
                FormHost.Pump(150);
                // Both masked values are unchanged, and the CPF field is still empty after it lost
                // focus.
                Assert.Equal(new[] { "12345", "13015904", "" }, new[] { codigo.Value, cep.Value, cpf.Value.Trim() });
                Assert.Equal(0, host.Dialogs);
            }
        }
    }
}
