/*
 * Tests for the toolkit's button bar, control bar and navigation bar, each placed on a form. They
 * check which buttons each state enables, how hiding buttons moves the rest left and resizes the
 * bar, that button clicks raise the bar's own events, and how the navigation bar moves a grid and
 * rejects indices outside the range. Every test finds child buttons by name, and Habilitados turns
 * their Enabled flags into one short string, so a single assertion covers a whole bar.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Solsatro.ToolKit;
using Xunit;

namespace BackupOnline.Tests
{
    public class ToolkitBarsTests
    {
        /// <summary>
        /// Button names in bar order; Habilitados lists enabled names in the order given, so
        /// expected strings in this file follow this order.
        /// </summary>
        private static readonly string[] botoes = { "cmdNovo", "cmdAlterar", "cmdExcluir", "cmdGravar", "cmdCancelar", "cmdSair" };

        /// <summary>Enabled buttons, in bar order, as "Novo Sair".</summary>
        private static string Habilitados(Control barra, params string[] nomes)
        {
            // Substring(3) drops the three-letter "cmd" prefix, so enabled cmdNovo and cmdSair
            // give "Novo Sair", and no enabled button gives "". Every name must be a direct child
            // of barra, because the string indexer returns null for an unknown key.
            List<string> r = new List<string>();
            foreach (string n in nomes)
                if (barra.Controls[n].Enabled) r.Add(n.Substring(3));
            return string.Join(" ", r);
        }

        [Fact]
        public void FmButtonBar_Estados_HabilitamBotoesNavBarECloseBox()
        {
            // Last index 3 with current 1 leaves records on both sides, so the navigation bar has
            // something to do; the button bar turns nav.Enabled on and off by state.
            FmNavBar nav = new FmNavBar { ValueIndiceLast = 3, ValueIndiceCurrent = 1 };
            // With associateCloseForm set, the state changes below also switch the hosting form's
            // CloseBox.
            FmButtonBar barra = new FmButtonBar { fmNavBar = nav, associateCloseForm = true };
            using (FmForm form = new FmForm())
            {
                form.Controls.Add(barra);
                form.Show();
                // INICIAL enables only Novo and Sair, and leaves navigation enabled.
                barra.gerenciarState(STATE.INICIAL);
                Assert.Equal("Novo Sair", Habilitados(barra, botoes));
                Assert.True(nav.Enabled);

                // While a record is in NOVO, only Gravar and Cancelar stay enabled, and both
                // navigation and the form's close box are turned off.
                barra.gerenciarState(STATE.NOVO);
                Assert.Equal("Gravar Cancelar", Habilitados(barra, botoes));
                Assert.False(nav.Enabled);
                Assert.False(form.CloseBox);

                // GRAVAR gives the same enabled set as NOVO.
                barra.gerenciarState(STATE.GRAVAR);
                Assert.Equal("Gravar Cancelar", Habilitados(barra, botoes));

                // Sem permissão o botão fica desligado, mesmo quando o estado liga todos.
                barra.BotaoExcluir.permissao = false;
                // NENHUM would enable all six buttons, but Excluir lacks permission, so only five
                // names come back; navigation and the close box are back on.
                barra.gerenciarState(STATE.NENHUM);
                Assert.Equal("Novo Alterar Gravar Cancelar Sair", Habilitados(barra, botoes));
                Assert.True(nav.Enabled);
                Assert.True(form.CloseBox);
            }
        }

        [Fact]
        public void FmButtonBar_BotoesVisiveisAgrupadosAEsquerda()
        {
            FmButtonBar barra = new FmButtonBar();
            using (new FormHost(barra))
            {
                // Width is a 2-pixel margin plus 57 per visible button: 2 + 6 * 57 = 344 with all
                // six shown.
                Assert.Equal(2 + 6 * 57, barra.Width);
                Assert.Equal(40, barra.Height);
                // Hiding Novo and Excluir packs the four remaining buttons from the left: Alterar
                // at 2, Gravar at 59, Cancelar at 116, Sair at 173, and width 2 + 4 * 57 = 230.
                barra.ValorVisibleBotaoNovo = false;
                barra.ValorVisibleBotaoExcluir = false;
                Assert.Equal(2, barra.Controls["cmdAlterar"].Left);
                Assert.Equal(2 + 57, barra.Controls["cmdGravar"].Left);
                Assert.Equal(2 + 3 * 57, barra.Controls["cmdSair"].Left);
                Assert.Equal(2 + 4 * 57, barra.Width);
                // getButton returns null for a hidden button, not the control itself.
                Assert.Null(barra.getButton("cmdNovo"));

                // Showing Novo again returns it to the first slot and pushes Alterar to 59; width
                // grows to 287.
                barra.ValorVisibleBotaoNovo = true;
                Assert.Equal(2, barra.Controls["cmdNovo"].Left);
                Assert.Equal(2 + 57, barra.Controls["cmdAlterar"].Left);
                Assert.Equal(2 + 5 * 57, barra.Width);
            }
        }

        [Fact]
        public void Cliques_DisparamEventosDaBarra()
        {
            FmButtonBar barra = new FmButtonBar();
            FmControlBar controle = new FmControlBar();
            List<string> eventos = new List<string>();
            // Handlers record whether the sender is the bar itself rather than the inner button.
            barra.cmdNovoClick += (s, e) => eventos.Add("Novo " + (s == barra));
            barra.cmdSairClick += (s, e) => eventos.Add("Sair");
            controle.cmdVideoClick += (s, e) => eventos.Add("Video " + (s == controle));
            controle.cmdImprimirClick += (s, e) => eventos.Add("Imprimir");
            controle.cmdConfigClick += (s, e) => eventos.Add("Config");
            controle.cmdEcrmClick += (s, e) => eventos.Add("Ecrm");
            using (new FormHost(barra, controle))
            {
                // Under INICIAL only Novo and Sair are enabled, and PerformClick does nothing on a
                // disabled button, so clicking all six raises just two events.
                barra.gerenciarState(STATE.INICIAL);
                foreach (string n in botoes) ((Button)barra.Controls[n]).PerformClick();
                // The control bar is left in its starting state; all four of its buttons raise
                // events, in click order.
                foreach (string n in new[] { "cmdVideo", "cmdImprimir", "cmdConfig", "cmdEcrm" })
                    ((Button)controle.Controls[n]).PerformClick();
            }
            // The sender checks for Novo and Video must both be true; no other button bar event
            // appears.
            Assert.Equal(new[] { "Novo True", "Sair", "Video True", "Imprimir", "Config", "Ecrm" }, eventos);
        }

        [Fact]
        public void FmControlBar_EstadosEVisiveis()
        {
            FmControlBar barra = new FmControlBar();
            // Expected strings below list these names in this order.
            string[] nomes = { "cmdEcrm", "cmdVideo", "cmdImprimir", "cmdConfig" };
            using (new FormHost(barra))
            {
                // NOVO and CANCELAR leave only Video enabled; INICIAL enables all four.
                barra.gerenciarState(STATE.NOVO);
                Assert.Equal("Video", Habilitados(barra, nomes));
                barra.gerenciarState(STATE.CANCELAR);
                Assert.Equal("Video", Habilitados(barra, nomes));
                barra.gerenciarState(STATE.INICIAL);
                Assert.Equal("Ecrm Video Imprimir Config", Habilitados(barra, nomes));

                barra.ValorVisibleBotaoImprimir = false;
                // Control bar buttons are 27 pixels apart with no margin: with Imprimir hidden,
                // Config sits in slot 2 at 54 and the bar is 3 * 27 = 81 wide.
                Assert.Equal(2 * 27, barra.Controls["cmdConfig"].Left);
                Assert.Equal(3 * 27, barra.Width);
                Assert.Equal(25, barra.Height);
                Assert.Null(barra.getButton("cmdImprimir"));
            }
        }

        [Fact]
        public void FmNavBar_NavegaNasDuasPontasComAGrade()
        {
            FmNavBar nav = new FmNavBar();
            // AllowUserToAddRows off keeps the row count at exactly the four added rows, with no
            // blank new-row line.
            FmGridView grade = new FmGridView { AllowUserToAddRows = false };
            grade.Columns.Add("a", "A");
            grade.Columns.Add("b", "B");
            // The hidden second column checks that navigation puts the current cell in a visible
            // column.
            grade.Columns[1].Visible = false;
            for (int i = 0; i < 4; i++) grade.Rows.Add("linha" + i, i);
            nav.fmGridView = grade;
            List<int> indices = new List<int>();
            // The handler reads ValueIndiceCurrent as the event fires, so it sees the index after
            // the move.
            nav.cmdProximoClick += (s, e) => indices.Add(nav.ValueIndiceCurrent);
            using (new FormHost(nav, grade))
            {
                Assert.Equal(40, nav.Height);
                // Current index starts at 0, so with last index 3 only Proximo and Ultimo are
                // enabled.
                nav.ValueIndiceLast = 3;
                Assert.Equal("Proximo Ultimo", Habilitados(nav, "cmdPrimeiro", "cmdAnterior", "cmdProximo", "cmdUltimo"));

                // Proximo moves to row 1, and the grid's current cell follows it into column 0.
                nav.cmdProximo.PerformClick();
                Assert.Equal(new[] { 1 }, indices);
                Assert.Equal(1, grade.CurrentCell.RowIndex);
                Assert.Equal(0, grade.CurrentCell.ColumnIndex);

                // Ultimo jumps to index 3, selects that grid row and sets the grid's
                // atualizarFmNavBar flag; at the end, only the backward buttons stay enabled.
                nav.cmdUltimo.PerformClick();
                Assert.Equal(3, nav.ValueIndiceCurrent);
                Assert.Equal(3, grade.CurrentCell.RowIndex);
                Assert.True(grade.Rows[3].Selected);
                Assert.True(grade.atualizarFmNavBar);
                Assert.Equal("Primeiro Anterior", Habilitados(nav, "cmdPrimeiro", "cmdAnterior", "cmdProximo", "cmdUltimo"));

                // Anterior steps back to row 2, then Primeiro returns to 0 and re-enables only the
                // forward buttons.
                nav.cmdAnterior.PerformClick();
                Assert.Equal(2, grade.CurrentCell.RowIndex);
                nav.cmdPrimeiro.PerformClick();
                Assert.Equal(0, nav.ValueIndiceCurrent);
                Assert.Equal(0, grade.CurrentCell.RowIndex);
                Assert.Equal("Proximo Ultimo", Habilitados(nav, "cmdPrimeiro", "cmdAnterior", "cmdProximo", "cmdUltimo"));
            }
        }

        [Fact]
        public void FmNavBar_IndicesForaDaFaixa()
        {
            FmNavBar nav = new FmNavBar();
            string[] nomes = { "cmdPrimeiro", "cmdAnterior", "cmdProximo", "cmdUltimo" };
            using (FormHost host = new FormHost(nav))
            {
                // Um só registro: nada a navegar.
                Assert.Equal("", Habilitados(nav, nomes));
                // Last 2 with current 1 leaves records on both sides, so all four buttons are
                // enabled.
                nav.ValueIndiceLast = 2;
                nav.ValueIndiceCurrent = 1;
                Assert.Equal("Primeiro Anterior Proximo Ultimo", Habilitados(nav, nomes));

                // -2 is rejected and the index stays at 1, but -1 is accepted and disables every
                // button.
                nav.ValueIndiceCurrent = -2;
                Assert.Equal(1, nav.ValueIndiceCurrent);
                nav.ValueIndiceCurrent = -1;
                Assert.Equal("", Habilitados(nav, nomes));

                // The host answers OK in advance; an index past the last (3 > 2) sets the current
                // index to -1 and raises a dialog that the host records as "Erro".
                host.Answer(DialogResult.OK);
                nav.ValueIndiceCurrent = 3;
                Assert.Equal(-1, nav.ValueIndiceCurrent);
                Assert.Equal("Erro", host.LastDialog);
            }
        }
    }
}
