/*
 * Checks further toolkit controls and forms hosted in a FormHost window: the time picker's format,
 * the chronometer's running, pausing and seconds display, the tree view's double-click handling,
 * the loading form and help picture, the tray icon factory, the CEP search label on cancel, and
 * tooltips. Where the behaviour sits in non-public members, the tests reach it by reflection,
 * calling WndProc to inject mouse messages and reading the Dica fields to get the tooltips.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Solsatro.ToolKit;
using Xunit;

namespace BackupOnline.Tests
{
    public class ToolkitFormsTests
    {
        [Fact]
        public void FmTimePickerEFmChronometer()
        {
            FmTimePicker hora = new FmTimePicker { Value = new DateTime(2024, 1, 1, 9, 5, 0) };
            // The chronometer starts one second before the hour, so about 1.3 s of running is
            // enough to roll it over to "01:00:00".
            FmChronometer cronometro = new FmChronometer { Value = "00:59:59" };
            using (new FormHost(hora, cronometro))
            {
                Assert.Equal("HH:mm", hora.CustomFormat);
                Assert.Equal("09:05", hora.Text);

                cronometro.iniciar();
                FormHost.Pump(1300);
                cronometro.pausar();
                Assert.Equal("01:00:00", cronometro.Text);
                // After pausar, another 1.1 s of pumping must leave the text as it was.
                FormHost.Pump(1100);
                Assert.Equal("01:00:00", cronometro.Text);

                // Turning segundos off drops the seconds from the text at once, with no pumping.
                cronometro.segundos = false;
                Assert.Equal("01:00", cronometro.Text);
            }
        }

        /// <summary>
        /// A double click (WM_LBUTTONDBLCLK) on a node is swallowed unless DesabilitaDuploClique is off.
        /// removeCheckBoxNode sends TVM_SETITEM through user32, which Mono does not carry out.
        /// </summary>
        [Fact]
        public void FmTreeView_DuploCliqueNaoExpande()
        {
            FmTreeView arvore = new FmTreeView { Height = 100 };
            TreeNode raiz = arvore.Nodes.Add("raiz");
            raiz.Nodes.Add("filho");
            using (new FormHost(arvore))
            {
                // WndProc is fetched from Control, but Invoke on this virtual method still calls
                // FmTreeView's override.
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                // The mouse position is packed with Y in the high word and X in the low word, 2 px
                // inside the node; a node at X 19, Y 0 would give (2 << 16) | 21 = 131093.
                IntPtr ponto = (IntPtr)(((raiz.Bounds.Y + 2) << 16) | (raiz.Bounds.X + 2));
                Action duploClique = delegate
                {
                    // Button down, up, double-click and up, the order Windows sends for a double
                    // click; wParam 1 marks the left button as pressed.
                    foreach (int msg in new[] { 0x201, 0x202, 0x203, 0x202 })
                    {
                        wndProc.Invoke(arvore, new object[] { Message.Create(arvore.Handle, msg, (IntPtr)1, ponto) });
                        FormHost.Pump(20);
                    }
                };
                duploClique();
                Assert.False(raiz.IsExpanded);
                arvore.DesabilitaDuploClique = false;
                duploClique();
                Assert.True(raiz.IsExpanded);
            }
        }

        [Fact]
        public void FrmCarregandoEFmPictureInfo_ImagensEJanelaDeAjuda()
        {
            FmPictureInfo ajuda = new FmPictureInfo { RTF = new StringBuilder(@"{\rtf1\ansi Ajuda\par}") };
            using (FormHost host = new FormHost(ajuda))
            using (FRMCarregando carregando = new FRMCarregando("Aguarde..."))
            {
                carregando.Show();
                FormHost.Pump(50);
                // The loading form's first control holds the text at index 0 and the animation
                // picture at index 1.
                PictureBox animacao = (PictureBox)carregando.Controls[0].Controls[1];
                Assert.Equal(16, animacao.Image.Width);
                Assert.Equal("Aguarde...", carregando.Controls[0].Controls[0].Text);

                Assert.Equal(16, ajuda.Image.Width);
                System.Drawing.Image habilitada = ajuda.Image;
                ajuda.Enabled = false;
                // Disabling the help picture swaps in a different Image object.
                Assert.NotSame(habilitada, ajuda.Image);

                host.Answer(DialogResult.OK);
                // The click shows an "Informação" dialog, answered with the OK preset above.
                ajuda.FmPictureHelp_EventoClick();
                Assert.Equal(1, host.Dialogs);
                Assert.Equal("Informação", host.LastDialog);
            }
        }

        /// <summary>
        /// The tray icon is shown and handed back, so the caller can dispose of it.
        /// </summary>
        [Fact]
        public void FmNotifyIcon_Criar_MostraEDevolveOIcone()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            using (NotifyIcon icone = FmNotifyIcon.criar(menu, "Backup Online", System.Drawing.SystemIcons.Information))
            {
                Assert.True(icone.Visible);
                Assert.Same(menu, icone.ContextMenuStrip);
                Assert.Equal("Backup Online", icone.Text);
            }
        }

        [Fact]
        public void FmLabelProcurarCEP_Cancelar_NaoMudaODTO()
        {
            FmLabelProcurarCEP procurar = new FmLabelProcurarCEP();
            procurar.DTOLogradouro.Logradouro = "Rua Um";
            using (FormHost host = new FormHost(procurar))
            {
                // Cancelling the dialog that ExecutarClick shows must leave the street already in
                // the DTO untouched and Achou false.
                host.Answer(DialogResult.Cancel);
                procurar.ExecutarClick();
                Assert.Equal(1, host.Dialogs);
                Assert.Equal("Rua Um", procurar.DTOLogradouro.Logradouro);
                Assert.False(procurar.DTOLogradouro.Achou);
            }
        }

        [Fact]
        public void ControlesComToolTip_MostramDica()
        {
            FmButton botao = new FmButton { ToolTipText = "Gravar", ToolTipShowedOnFocus = true };
            FmLabel rotulo = new FmLabel { ToolTipText = "Nome" };
            TextBox outro = new TextBox();
            using (new FormHost(botao, rotulo, outro))
            {
                // Dica is a non-public field, so the tooltip is read by reflection.
                ToolTip dica = (ToolTip)typeof(FmLabel).GetField("Dica", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rotulo);
                Assert.Equal("Nome", dica.GetToolTip(rotulo));

                dica = (ToolTip)typeof(FmButton).GetField("Dica", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(botao);
                int mostradas = 0;
                // Popup is counted because the button's tip is shown on focus, with no mouse
                // hover.
                dica.Popup += delegate { mostradas++; };
                botao.Focus();
                // The 2.3 s pump leaves time for the tooltip's delay to pass after the button
                // takes the focus.
                FormHost.Pump(2300);
                Assert.True(mostradas > 0);
            }
        }
    }
}
