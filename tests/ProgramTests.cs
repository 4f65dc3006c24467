using BackupOnline.WSBackupOnline;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BackupOnline.Tests
{
    /// <summary>
    /// The program's start and backup list against the backup web-service stand-in
    /// (stubs/backup-service with its sample data), which .ci/run starts.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Runs iniciar, which ends in Application.Run, on an STA thread in Brazilian Portuguese. A
        /// timer on that thread answers each message box, keeping its text, and once FrmLista
        /// shows, checks it and ends the program with "Sair". Returns the message boxes' texts.
        /// </summary>
        private static List<string> Executar(Action iniciar, Action<FrmLista> verificar)
        {
            List<string> mensagens = new List<string>();
            Exception falha = null;
            Thread programa = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                // FrmLista keeps its grid's table in a static field, made for one list a process.
                typeof(FrmLista).GetField("dtBackups", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new DataTable());
                Stopwatch tempo = Stopwatch.StartNew();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // FrmLista counts as shown while its Load waits on a message box.
                    List<Form> abertos = Application.OpenForms.Cast<Form>().ToList();
                    foreach (Form caixa in abertos.Where(f => !(f is FrmLista)))
                    {
                        FieldInfo texto = caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        mensagens.Add(texto != null ? (string)texto.GetValue(caixa) : caixa.Text);
                        caixa.Controls.OfType<Button>().First().PerformClick();
                    }
                    FrmLista lista = abertos.OfType<FrmLista>().FirstOrDefault();
                    if (abertos.Count == 1 && lista != null && lista.Visible)
                    {
                        timer.Stop();
                        try { verificar(lista); } catch (Exception ex) { falha = ex; }
                        ((Button)lista.Controls.Find("cmdSair", true)[0]).PerformClick();
                    }
                    if (tempo.Elapsed > TimeSpan.FromSeconds(30))
                        Application.Exit();
                };
                timer.Start();
                try { iniciar(); } catch (Exception ex) { falha = ex; }
                timer.Dispose();
            });
            programa.SetApartmentState(ApartmentState.STA);
            programa.Start();
            Assert.True(programa.Join(TimeSpan.FromSeconds(60)), "O programa não terminou.");
            if (falha != null)
                throw new Exception("Falha no programa", falha);
            return mensagens;
        }

        private static string Texto(FrmLista lista, string controle)
        {
            return lista.Controls.Find(controle, true)[0].Text;
        }

        private static string[] Linhas(FrmLista lista)
        {
            DataGridView grade = (DataGridView)lista.Controls.Find("dtgrid", true)[0];
            return grade.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", ((DateTime)r.Cells[1].Value).ToString("yyyy-MM-dd HH:mm"), r.Cells[2].Value, r.Cells[3].Value, r.Cells[4].Value, r.Cells[7].Value)).ToArray();
        }

        [Fact]
        public void Inicio_MostraEscritorioUsoVersaoEPasta()
        {
            List<string> mensagens = Executar(Program.Main, lista =>
            {
                Assert.Equal("1234", Texto(lista, "txtCodigo"));
                Assert.Equal("Contabilidade Exemplo Ltda", Texto(lista, "txtNome"));
                Assert.Equal("Usados: 1,54 MB/5,00 MB", Texto(lista, "lblUsado"));
                Assert.Equal(typeof(FrmLista).Assembly.GetName().Version.ToString(), Texto(lista, "lblVersao"));
                Assert.Equal(Path.GetPathRoot(Environment.CurrentDirectory).ToUpper() + @"BackupOnline\Retorno", Texto(lista, "txtDirBackup"));
            });
            Assert.Empty(mensagens);
        }

        [Fact]
        public void Lista_BackupsNovosEAntigos_MaisRecentePrimeiro()
        {
            Executar(Program.Main, lista => Assert.Equal(new[]
            {
                "2024-05-10 12:30|2|512,00 KB|Não|Contábil",
                "2024-05-06 19:00|2|768,00 KB|Sim|Contábil",
                "2023-11-20 18:00|1|300,00 KB|Sim|",
            }, Linhas(lista)));
        }

        [Fact]
        public void Lista_PrimeiroBackupAntigoComErro_MostraErro31ESegue()
        {
            List<string> mensagens = Executar(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                Program.credenciais = new Credenciais { usuario = "backuponline", senha = "bo-local" };
                Service1SoapClient webservice = new Service1SoapClient();
                Configs.dtoescritorio = webservice.CarregarEscritorio(Program.credenciais, new dtoEscritorio { codigo = 5678 });
                Configs.dtolinhaorigem = webservice.CarregarLinha(Program.credenciais, 1);
                Application.Run(new FrmLista());
            }, lista => Assert.Equal(2, Linhas(lista).Length));
            Assert.Equal(new[] { "Erro 31: Arquivos do backup não encontrados no FTP." }, mensagens);
        }

        [Fact]
        public void DecodeWinAsc_LeOsCodigos_ERecusaOutroFormato()
        {
            string msg;
            Assert.Equal("AB1", Program.decode_win_asc("065066049", out msg));
            Assert.Equal("", msg);
            Assert.Equal("", Program.decode_win_asc("06506", out msg));
            Assert.NotEqual("", msg);
        }
    }
}
