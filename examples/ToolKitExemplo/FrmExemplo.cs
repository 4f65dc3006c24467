/*
 * Builds a demo form entirely in code and runs a small add, edit and delete cycle over a grid. The
 * bars' click events feed Estado, which passes the state to both bars, locks the Cadastro page
 * outside Novo and Alterar, and decides whether Alterar and Excluir may be used. Gravar and
 * Excluir change the grid, update the navigation bar's indices by hand, and then go back to the
 * initial state. Two side paths fill labels from a CEP lookup and export the rich text page to PDF
 * through iTextSharp.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Solsatro.ToolKit;
using Solsatro.ToolKit.Funcoes;

namespace ToolKitExemplo
{
    /// <summary>
    /// One form hosting the toolkit's controls as a caller would: the record bars over a grid of
    /// records, whose fields are typed on the "Cadastro" page (read-only until Novo or Alterar).
    /// </summary>
    public class FrmExemplo : FmForm
    {
        FmButtonBar barra = new FmButtonBar { Location = new Point(5, 5) };
        FmNavBar nav = new FmNavBar { Location = new Point(360, 5) };
        FmControlBar controle = new FmControlBar { Location = new Point(580, 12) };
        FmTabControl abas = new FmTabControl { Location = new Point(5, 50), Size = new Size(760, 400) };
        FmTabPage cadastro = new FmTabPage { Text = "Cadastro" };
        FmTabPage registros = new FmTabPage { Text = "Registros" };
        FmTabPage texto = new FmTabPage { Text = "Texto" };
        FmTabPage relatorio = new FmTabPage { Text = "Relatório" };
        FmGridView grade = new FmGridView { Dock = DockStyle.Left, Width = 420, AllowUserToAddRows = false, ReadOnly = true };
        FmMaskedType cpf = new FmMaskedType { TypeMask = Formato.CPF, ValidarLostFocus = true };
        FmMaskedType cnpj = new FmMaskedType { TypeMask = Formato.CNPJ, ValidarLostFocus = true, ExibirMsgTipoSimNao = true };
        FmTelefone ddd = new FmTelefone { TypeMask = FormatoTel.DDD, Width = 40 };
        FmTelefone telefone = new FmTelefone { TypeMask = FormatoTel.TELEFONE };
        FmMaskedTextBox codigo = new FmMaskedTextBox { Mask = "00.000" };
        FmMaskedMoney valor = new FmMaskedMoney { QtdCasas = 6, Currency = true };
        FmTextCalc calculo = new FmTextCalc { QtdCasas = 6 };
        FmDatePicker data = new FmDatePicker();
        FmTimePicker hora = new FmTimePicker();
        FmChronometer cronometro = new FmChronometer();
        FmCheckBoxComboBox cores = new FmCheckBoxComboBox();
        FmCep cep = new FmCep();
        /// <summary>
        /// Filled by BuscarCEP in index order: street, district, city, state.
        /// </summary>
        FmLabel[] endereco = new FmLabel[4];
        FmRichTextBox rtf = new FmRichTextBox { Dock = DockStyle.Fill };
        ToolStripLabel status = new ToolStripLabel("Clique em Novo para digitar um registro.");
        /// <summary>
        /// True after Novo, so Gravar appends a row. Alterar clears it, so Gravar overwrites the
        /// current row instead.
        /// </summary>
        bool incluindo;

        public FrmExemplo()
        {
            Text = "Solsatro.ToolKit - exemplo";
            ClientSize = new Size(770, 480);
            StartPosition = FormStartPosition.CenterScreen;

            Campo(cadastro, "CPF", cpf, 10, 10);
            Campo(cadastro, "CNPJ", cnpj, 10, 40);
            Campo(cadastro, "DDD / Telefone", ddd, 10, 70);
            // Campo placed the DDD field at x 110 with width 40, ending at 150. The phone field is
            // put by hand at 160, beside it and without a label.
            telefone.Location = new Point(160, 70);
            cadastro.Controls.Add(telefone);
            Campo(cadastro, "Código", codigo, 10, 100);
            Campo(cadastro, "Valor", valor, 10, 130);
            Campo(cadastro, "Calculadora", calculo, 10, 160);
            Campo(cadastro, "Data", data, 10, 190);
            Campo(cadastro, "Hora", hora, 10, 225);
            Campo(cadastro, "Cronômetro", cronometro, 10, 255);
            Botao(cadastro, "Iniciar", 200, 253, delegate { cronometro.iniciar(); });
            Botao(cadastro, "Pausar", 280, 253, delegate { cronometro.pausar(); });
            cores.Items.AddRange(new object[] { "Azul", "Verde", "Vermelho" });
            Campo(cadastro, "Cores", cores, 10, 285);
            Campo(cadastro, "CEP", cep, 400, 10);
            Botao(cadastro, "Buscar CEP", 600, 8, BuscarCEP);
            // The labels are stacked 25 pixels apart from y 45: 45, 70, 95 and 120, under the CEP
            // field.
            for (int i = 0; i < endereco.Length; i++)
            {
                endereco[i] = new FmLabel { Location = new Point(400, 45 + i * 25), AutoSize = true };
                cadastro.Controls.Add(endereco[i]);
            }

            grade.Columns.Add("cpf", "CPF");
            grade.Columns.Add("valor", "Valor");
            grade.Columns.Add("data", "Data");
            grade.Rows.Add("52998224725", "R$ 1.234,50", "15/03/2024");
            grade.Rows.Add("11144477735", "R$ 10,00", "01/04/2024");
            grade.SelectionChanged += delegate
            {
                // The navigation bar follows the grid only while grade.atualizarFmNavBar is true.
                // A null CurrentRow, as in an empty grid, is skipped.
                if (grade.atualizarFmNavBar && grade.CurrentRow != null) nav.ValueIndiceCurrent = grade.CurrentRow.Index;
            };
            nav.fmGridView = grade;
            // With the two sample rows, the last index is 1.
            nav.ValueIndiceLast = grade.Rows.Count - 1;
            FmTreeView arvore = new FmTreeView { Dock = DockStyle.Fill, CheckBoxes = true };
            FmTreeNode sp = new FmTreeNode { Text = "SP" };
            sp.Nodes.Add("São Paulo");
            sp.Nodes.Add("Campinas");
            arvore.Nodes.Add(sp);
            arvore.Nodes.Add(new FmTreeNode { Text = "RJ" });
            registros.Controls.Add(arvore);
            // The Fill tree is added before the Left grid, so the grid docks first and the tree
            // takes the remaining space. In the reverse order the tree would cover the grid.
            registros.Controls.Add(grade);

            // carregarRTF creates the handle if needed before loading, so the text loads even
            // though the Texto page has not been shown yet.
            rtf.carregarRTF(new MemoryStream(Encoding.ASCII.GetBytes(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Helvetica;}}{\colortbl ;\red255\green0\blue0;}" +
                @"\f0\fs24 Texto \b negrito\b0 , \i it\'e1lico\i0  e \cf1 vermelho\cf0 .\par\qc Centralizado\par}")), RichTextBoxStreamType.RichText);
            texto.Controls.Add(rtf);
            // Botao returns the button, so here it can be docked to the bottom, which makes its
            // 0,0 position irrelevant.
            Botao(texto, "Gerar PDF", 0, 0, GerarPDF).Dock = DockStyle.Bottom;
            relatorio.Controls.Add(new FmReportViewer { Dock = DockStyle.Fill });
            abas.TabPages.AddRange(new TabPage[] { cadastro, registros, texto, relatorio });

            FmStatusBar barraStatus = new FmStatusBar();
            barraStatus.Items.Add(status);
            Controls.AddRange(new Control[] { barra, nav, controle, abas, barraStatus });

            barra.fmNavBar = nav;
            barra.cmdNovoClick += delegate { incluindo = true; Estado(STATE.NOVO); };
            barra.cmdAlterarClick += delegate { incluindo = false; Estado(STATE.ALTERAR); };
            barra.cmdExcluirClick += delegate { Excluir(); };
            barra.cmdGravarClick += delegate { Gravar(); };
            // Cancelar only returns to the initial state. The typed values stay in the fields,
            // since nothing clears them.
            barra.cmdCancelarClick += delegate { Estado(STATE.INICIAL); };
            barra.cmdSairClick += delegate { Close(); };
            controle.cmdVideoClick += delegate { status.Text = "Vídeo de treinamento"; };
            controle.cmdImprimirClick += delegate { abas.SelectedTab = relatorio; };
            controle.cmdConfigClick += delegate { status.Text = "Configuração"; };
            controle.cmdEcrmClick += delegate { status.Text = "e-CRM"; };
            // At start the page is read-only. Alterar and Excluir are enabled only because the
            // grid already holds two rows.
            Estado(STATE.INICIAL);
        }

        /// <summary>
        /// Puts the label at (x, y+3) and the field 100 pixels to the right. For example, CPF gets
        /// its label at (10, 13) and its field at (110, 10).
        /// </summary>
        void Campo(Control pai, string rotulo, Control campo, int x, int y)
        {
            pai.Controls.Add(new FmLabel { Text = rotulo, Location = new Point(x, y + 3), AutoSize = true });
            campo.Location = new Point(x + 100, y);
            pai.Controls.Add(campo);
        }

        FmButton Botao(Control pai, string texto, int x, int y, EventHandler clique)
        {
            FmButton botao = new FmButton { Text = texto, Location = new Point(x, y), Width = 75 };
            botao.Click += clique;
            pai.Controls.Add(botao);
            return botao;
        }

        // The page is read-only outside Novo and Alterar; a record can be changed or deleted once
        // there is one.
        void Estado(STATE estado)
        {
            // The bars apply the state first. The lines below then override Alterar and Excluir in
            // the initial state.
            barra.gerenciarState(estado);
            controle.gerenciarState(estado);
            cadastro.ReadOnly = estado == STATE.INICIAL;
            // In the initial state, Alterar and Excluir follow the row count, so both turn off
            // once the last row is deleted. Other states switch to the Cadastro tab.
            if (estado == STATE.INICIAL)
                barra.ValorEnableBotaoAlterar = barra.ValorEnableBotaoExcluir = grade.Rows.Count > 0;
            else
                abas.SelectedTab = cadastro;
        }

        void Gravar()
        {
            // When incluindo is true or there is no current row, a blank row is appended and its
            // index used. For example, Novo with two rows gives index 2 and the status "Registro 3
            // gravado.".
            int linha = incluindo || grade.CurrentRow == null ? grade.Rows.Add() : grade.CurrentRow.Index;
            // A date left at default(DateTime) is written as an empty cell.
            grade.Rows[linha].SetValues(cpf.Value, valor.Text.Trim(), data.Value == default(DateTime) ? "" : data.Value.ToShortDateString());
            nav.ValueIndiceLast = grade.Rows.Count - 1;
            // Makes the saved row current, so a following Alterar edits it.
            grade.CurrentCell = grade.Rows[linha].Cells[0];
            status.Text = "Registro " + (linha + 1) + " gravado.";
            Estado(STATE.INICIAL);
        }

        void Excluir()
        {
            // Returns unless there is a current row and the confirmation is answered cmdSim.
            if (grade.CurrentRow == null || FmMessageBox.Show(Mensagens.confirmarExclusao(), FmMessageTipo.Confirmacao, FmMessageBotaoPadrao.botao2) != FmMessageBoxResultado.cmdSim)
                return;
            grade.Rows.Remove(grade.CurrentRow);
            // CurrentRow is read again after the removal; when none remains, the navigation bar
            // gets -1.
            nav.ValueIndiceCurrent = grade.CurrentRow != null ? grade.CurrentRow.Index : -1;
            // The last index never drops below 0, so an empty grid also gives 0.
            nav.ValueIndiceLast = Math.Max(grade.Rows.Count - 1, 0);
            Estado(STATE.INICIAL);
        }

        void BuscarCEP(object sender, EventArgs e)
        {
            DTOCEP dto = new DTOCEP { CEP = cep.Text };
            try
            {
                new Consultar_CEP_WebService().BuscarCEP(dto);
            }
            catch (Exception ex)
            {
                // A failed lookup shows the exception and leaves the address labels as they were.
                FmMessageBox.Show(new DTOMessage { text = "Não foi possível consultar o CEP.", tipo = FmMessageTipo.Erro, exception = ex });
                return;
            }
            // A CEP that is not found only warns; the labels are still filled from the DTO
            // afterwards.
            if (!dto.Achou) FmMessageBox.Show("CEP não encontrado.", FmMessageTipo.Alerta, FmMessageBotaoPadrao.botao1);
            endereco[0].Text = dto.TipoLogradouro + " " + dto.Logradouro;
            endereco[1].Text = dto.Bairro;
            endereco[2].Text = dto.Cidade;
            endereco[3].Text = dto.UF;
        }

        void GerarPDF(object sender, EventArgs e)
        {
            string arquivo = new FmSaveFileDialog().salvarArquivo(FmFiltroArquivo.PDF, "exemplo.pdf");
            // An empty file name ends the export before any file is created.
            if (arquivo.Equals("")) return;
            using (FileStream saida = new FileStream(arquivo, FileMode.Create))
            {
                Document doc = new Document(PageSize.A4);
                // The writer must be bound before doc.Open. doc.Close writes out the PDF while the
                // using block still holds the stream open.
                PdfWriter.GetInstance(doc, saida);
                doc.Open();
                // The converter gets the RTF markup, not the plain text.
                new ConversorRTFparaPDF().converterRTF(rtf.Rtf, doc);
                doc.Close();
            }
            status.Text = "PDF gravado em " + arquivo;
        }
    }
}
