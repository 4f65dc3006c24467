/*
 * Exercises the toolkit's input controls inside a FormHost window. Each test types text into a
 * field or moves the focus, then checks the shown text, the unmasked Value, which field ends up
 * focused and how many dialogs the host counted. Answer sets the dialog reply before any step that
 * could raise one. FormHost.Pump or Laco then runs the message loop, so focus changes and delayed
 * work happen before the asserts. The last two tests cover teardown: fields removed from their
 * form while focused, and delayed selection methods called by reflection on a background thread
 * after the form is gone.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Solsatro.ToolKit;
using Xunit;

namespace BackupOnline.Tests
{
    public class ToolkitControlsTests
    {
        /// <summary>
        /// Runs the message loop for ms milliseconds. Unlike Application.DoEvents, it hands Tab to
        /// the form's navigation, as a running program does.
        /// </summary>
        private static void Laco(int ms)
        {
            ApplicationContext laco = new ApplicationContext();
            // The WinForms timer ticks on this thread's message loop, so it can only fire once
            // Application.Run below is pumping.
            System.Windows.Forms.Timer fim = new System.Windows.Forms.Timer { Interval = ms };
            // The tick disposes the timer first so it fires only once, then ExitThread ends the
            // Application.Run call below, which would otherwise block the test for good.
            fim.Tick += delegate { fim.Dispose(); laco.ExitThread(); };
            fim.Start();
            Application.Run(laco);
        }

        [Fact]
        public void FmMaskedType_CpfDigitado_FormataEPassaAoProximo()
        {
            // With ValidarLostFocus the field checks its CPF when it loses the focus; these eleven
            // digits have valid check digits, so no dialog is expected and the focus reaches
            // proximo with no Tab sent by the test.
            FmMaskedType cpf = new FmMaskedType { TypeMask = Formato.CPF, ValidarLostFocus = true };
            TextBox proximo = new TextBox();
            using (FormHost host = new FormHost(cpf, proximo))
            {
                // Answer is set before typing so that any dialog raised gets this reply; Dialogs
                // then counts how many were shown.
                host.Answer(DialogResult.OK);
                host.Type(cpf, "52998224725");
                Assert.Equal("529.982.247-25", cpf.Text);
                // Value holds only the digits, without the mask's dots and hyphen.
                Assert.Equal("52998224725", cpf.Value);
                Assert.True(proximo.Focused);
                Assert.Equal(0, host.Dialogs);

                // A value loaded by code, with the focus elsewhere, neither sends a Tab nor validates.
                cpf.Value = "11144477735";
                // Laco is used instead of Pump because, per its summary, only a running loop
                // passes a Tab on to the form's navigation, so a stray Tab would move the focus
                // here and fail the check below.
                Laco(200);
                // This number fails the CPF check (ValidacaoTests asserts isCPF false for it), yet
                // no dialog follows, because it was set by code while proximo held the focus.
                cpf.Value = "12345678900";
                Laco(300);
                Assert.Equal("123.456.789-00", cpf.Text);
                Assert.True(proximo.Focused);
                Assert.Equal(0, host.Dialogs);
            }
        }

        [Fact]
        public void FmMaskedType_Invalido_AvisaEVoltaAoCampo()
        {
            // These digits fail the CNPJ check, so leaving the field after the last digit shows an
            // "Alerta" dialog and puts the focus back on cnpj.
            FmMaskedType cnpj = new FmMaskedType { TypeMask = Formato.CNPJ, ValidarLostFocus = true };
            using (FormHost host = new FormHost(cnpj, new TextBox()))
            {
                host.Answer(DialogResult.OK);
                host.Type(cnpj, "11222333000180");
                Assert.Equal(1, host.Dialogs);
                Assert.Equal("Alerta", host.LastDialog);
                Assert.True(cnpj.Focused);
            }

            FmCep cep = new FmCep { ValidarLostFocus = true };
            TextBox proximo = new TextBox();
            using (FormHost host = new FormHost(cep, proximo))
            {
                host.Answer(DialogResult.OK);
                // Three digits are too short to be a CEP; moving the focus by hand triggers the
                // lost-focus check.
                host.Type(cep, "013");
                proximo.Focus();
                FormHost.Pump(150);
                Assert.Equal(1, host.Dialogs);
                Assert.True(cep.Focused);

                // Seven digits with a blank between them are no CEP either.
                cep.Text = "";
                // The blank counts as a non-digit, so the field still holds too few digits and a
                // second alert is raised.
                host.Type(cep, "1234 567");
                proximo.Focus();
                FormHost.Pump(150);
                Assert.Equal(2, host.Dialogs);
                Assert.True(cep.Focused);
            }
        }

        [Fact]
        public void FmMaskedType_SimNao_SimAceitaNaoVolta()
        {
            // ExibirMsgTipoSimNao turns the alert into a yes/no "Confirmação" question: No keeps
            // the focus in the field, Yes accepts the invalid value and lets the focus go.
            FmMaskedType cpf = new FmMaskedType { TypeMask = Formato.CPF, ValidarLostFocus = true, ExibirMsgTipoSimNao = true };
            TextBox proximo = new TextBox();
            using (FormHost host = new FormHost(cpf, proximo))
            {
                host.Answer(DialogResult.No);
                host.Type(cpf, "12345678900");
                Assert.Equal("Confirmação", host.LastDialog);
                Assert.True(cpf.Focused);

                host.Answer(DialogResult.Yes);
                proximo.Focus();
                FormHost.Pump(150);
                // One dialog came from leaving after typing and one from this second attempt to
                // leave.
                Assert.Equal(2, host.Dialogs);
                Assert.True(proximo.Focused);
            }
        }

        [Fact]
        public void FmMaskedType_EmBranco_SaiSemMascaraESemAviso()
        {
            FmMaskedType cpf = new FmMaskedType { TypeMask = Formato.CPF, ValidarLostFocus = true };
            TextBox proximo = new TextBox();
            using (FormHost host = new FormHost(cpf, proximo))
            {
                host.Answer(DialogResult.OK);
                // Entering and leaving an empty field raises no alert, and the mask is cleared to
                // "" while the field is blank.
                cpf.Focus();
                FormHost.Pump(50);
                proximo.Focus();
                FormHost.Pump(100);
                Assert.Equal(0, host.Dialogs);
                Assert.Equal("", cpf.Mask);

                // With PermitirValidacaoBranco off, a blank field is checked as well, so the same
                // enter-and-leave now raises one alert.
                cpf.PermitirValidacaoBranco = false;
                cpf.Focus();
                FormHost.Pump(50);
                proximo.Focus();
                FormHost.Pump(100);
                Assert.Equal(1, host.Dialogs);
            }
        }

        [Fact]
        public void FmTelefone_Digitado_ValorInteiro()
        {
            FmTelefone telefone = new FmTelefone { TypeMask = FormatoTel.TELEFONE };
            FmTelefone ddd = new FmTelefone { TypeMask = FormatoTel.DDD };
            TextBox proximo = new TextBox();
            using (FormHost host = new FormHost(telefone, ddd, proximo))
            {
                // An empty phone field reports -1, not 0.
                Assert.Equal(-1, telefone.Value);
                host.Type(telefone, "912345678");
                // Nine digits are shown as five, a hyphen, then four; Value turns them into a
                // whole number.
                Assert.Equal("91234-5678", telefone.Text);
                Assert.Equal(912345678, telefone.Value);
                // A full number moves the focus on to the next field, ddd.
                Assert.True(ddd.Focused);

                host.Type(ddd, "11");
                proximo.Focus();
                FormHost.Pump(100);
                // The DDD mask shows a leading blank, as in " 11", while Value is still 11.
                Assert.Equal(" 11", ddd.Text);
                Assert.Equal(11, ddd.Value);

                // A number loaded by code, with the focus elsewhere, sends no Tab.
                telefone.Value = 987654321;
                Laco(200);
                Assert.Equal("98765-4321", telefone.Text);
                Assert.True(proximo.Focused);
            }
        }

        [Fact]
        public void FmMaskedTextBox_EnterPassaAoProximoEValueSemMascara()
        {
            // AutoEnter set again after the constructor, as a caller may.
            FmMaskedTextBox codigo = new FmMaskedTextBox { Mask = "00.000", AutoEnter = true };
            FmTextBox proximo = new FmTextBox();
            using (FormHost host = new FormHost(codigo, proximo, new FmTextBox()))
            {
                host.Type(codigo, "12345");
                // Text keeps the mask's dot and Value drops it; the second Text check shows that
                // reading Value leaves the text alone.
                Assert.Equal("12.345", codigo.Text);
                Assert.Equal("12345", codigo.Value);
                Assert.Equal("12.345", codigo.Text);
                // SendWait sends Enter to the focused box; with AutoEnter on, Enter moves the
                // focus the way Tab does.
                SendKeys.SendWait("{ENTER}");
                FormHost.Pump(150);
                Assert.True(proximo.Focused);

                // Without AutoEnter, Enter stays in the box and Tab goes on to the next field.
                codigo.AutoEnter = false;
                // With AutoEnter off the same Enter leaves codigo focused.
                host.Type(codigo, "{ENTER}");
                Assert.True(codigo.Focused);
                // Send only queues the Tab, and Laco runs the loop that hands it to the form's
                // navigation.
                SendKeys.Send("{TAB}");
                Laco(200);
                Assert.True(proximo.Focused);
            }
        }

        /// <summary>
        /// A focused field taken out of its form, then losing the focus to another field, has no
        /// parent to repaint.
        /// </summary>
        [Fact]
        public void CamposComFoco_RetiradosDoForm_PerdemOFocoSemErro()
        {
            // calculo is kept apart because it gets the focus through its txt member and not
            // through itself.
            FmTextCalc calculo = new FmTextCalc();
            Control[] campos = { new FmMaskedTextBox { Mask = "00.000" }, new FmMaskedType { TypeMask = Formato.CPF },
                new FmTelefone { TypeMask = FormatoTel.TELEFONE }, new FmTimePicker(), calculo, new FmDatePicker() };
            foreach (Control campo in campos)
            {
                Exception erro = null;
                // Errors raised while the message loop handles the focus change go to
                // Application.ThreadException, not back to this method, so the handler stores them
                // for the assert.
                ThreadExceptionEventHandler anotar = delegate(object s, ThreadExceptionEventArgs e) { erro = e.Exception; };
                TextBox outro = new TextBox();
                using (FormHost host = new FormHost(outro, campo))
                {
                    (campo == calculo ? calculo.txt : campo).Focus();
                    FormHost.Pump(50);
                    // Removing the field while it still has the focus is the case under test: the
                    // focus move below must not fail just because the field has no parent.
                    host.Form.Controls.Remove(campo);
                    // The handler is attached only around the focus move and detached in finally,
                    // so it cannot record errors from later fields.
                    Application.ThreadException += anotar;
                    try
                    {
                        outro.Focus();
                        FormHost.Pump(100);
                    }
                    finally
                    {
                        Application.ThreadException -= anotar;
                    }
                }
                // The field is no longer among the form's controls, so it is disposed here.
                campo.Dispose();
                Assert.True(erro == null, campo.GetType().Name + ": " + erro);
            }
        }

        /// <summary>
        /// The selection made 10 ms after a click or entry, on a background thread, finds the form
        /// already closed: that thread ends quietly instead of ending the program.
        /// </summary>
        [Fact]
        public void SelecaoAtrasada_FormJaFechado_NaoLanca()
        {
            Control[] campos = { new FmMaskedTextBox { Mask = "00.000" }, new FmMaskedType { TypeMask = Formato.CPF },
                new FmTelefone { TypeMask = FormatoTel.TELEFONE } };
            // Method names are paired with campos by index; FmMaskedType and FmTelefone both use
            // executeThreadSelecao.
            string[] metodos = { "executeThread", "executeThreadSelecao", "executeThreadSelecao" };
            for (int i = 0; i < campos.Length; i++)
            {
                Control campo = campos[i];
                // Creating and disposing the host at once leaves the field without a live form
                // before the delayed selection runs.
                new FormHost(campo).Dispose();
                MethodInfo selecao = campo.GetType().GetMethod(metodos[i], BindingFlags.Instance | BindingFlags.NonPublic);
                Exception erro = null;
                // Record.Exception captures anything the call throws, including the
                // TargetInvocationException that Invoke wraps around it; Join makes sure erro is
                // set before the assert.
                Thread fundo = new Thread(() => erro = Record.Exception(() => selecao.Invoke(campo, null)));
                fundo.Start();
                fundo.Join();
                Assert.True(erro == null, campo.GetType().Name + ": " + erro);
            }
        }
    }
}
