using BackupOnline.WSBackupOnline;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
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
        /// timer on that thread answers each message box with the button named as resposta (else
        /// its first), keeping its text. Each time FrmLista shows alone, it runs the next step (a step
        /// may open FrmDownload, which hides the list until it closes); after the last one it ends
        /// the program with "Sair". Returns the message boxes' texts.
        /// </summary>
        private static List<string> Executar(Action iniciar, params Action<FrmLista>[] passos)
        {
            return Executar(iniciar, DialogResult.Yes, passos);
        }

        private static List<string> Executar(Action iniciar, DialogResult resposta, params Action<FrmLista>[] passos)
        {
            List<string> mensagens = new List<string>();
            Exception falha = null;
            Thread programa = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                // FrmLista keeps its grid's table in a static field, made for one list a process.
                typeof(FrmLista).GetField("dtBackups", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new DataTable());
                Stopwatch tempo = Stopwatch.StartNew();
                int passo = 0;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // FrmLista counts as shown while its Load waits on a message box.
                    List<Form> abertos = Application.OpenForms.Cast<Form>().ToList();
                    foreach (Form caixa in abertos.Where(f => !(f is FrmLista) && !(f is FrmDownload)))
                    {
                        FieldInfo texto = caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        mensagens.Add(texto != null ? (string)texto.GetValue(caixa) : caixa.Text);
                        List<Button> botoes = caixa.Controls.OfType<Button>().ToList();
                        (botoes.FirstOrDefault(b => b.Text.Replace("&", "") == resposta.ToString()) ?? botoes.First()).PerformClick();
                    }
                    FrmLista lista = abertos.OfType<FrmLista>().FirstOrDefault();
                    if (abertos.Count == 1 && lista != null && lista.Visible)
                    {
                        if (passo < passos.Length)
                        {
                            try { passos[passo++](lista); } catch (Exception ex) { falha = ex; passo = passos.Length; }
                            return;
                        }
                        timer.Stop();
                        ((Button)lista.Controls.Find("cmdSair", true)[0]).PerformClick();
                    }
                    if (tempo.Elapsed > TimeSpan.FromSeconds(60))
                        Application.Exit();
                };
                timer.Start();
                try { iniciar(); } catch (Exception ex) { falha = ex; }
                timer.Dispose();
            });
            programa.SetApartmentState(ApartmentState.STA);
            programa.Start();
            Assert.True(programa.Join(TimeSpan.FromSeconds(90)), "O programa não terminou.");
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

        /// <summary>
        /// Picks the row of the backup started at inicio and the folder, then clicks "Retornar".
        /// </summary>
        private static void Retornar(FrmLista lista, string inicio, string pasta)
        {
            lista.Controls.Find("txtDirBackup", true)[0].Text = pasta;
            DataGridView grade = (DataGridView)lista.Controls.Find("dtgrid", true)[0];
            grade.ClearSelection();
            grade.Rows.Cast<DataGridViewRow>().Single(r => ((DateTime)r.Cells[1].Value).ToString("yyyy-MM-dd HH:mm") == inicio).Selected = true;
            // Clicked after the timer's tick, which answers the message boxes that the click shows.
            lista.BeginInvoke(new MethodInvoker(((Button)lista.Controls.Find("cmdRetornar", true)[0]).PerformClick));
        }

        private static string NovaPasta()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "retorno_" + Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>
        /// The restore log of the day in pasta: per table, its rows as the given columns joined
        /// by "|", in order.
        /// </summary>
        private static string[] Log(string pasta, string tabela, params string[] colunas)
        {
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(Path.Combine(pasta, "BACKUP_RETORNO.XSD"));
            ds.ReadXml(Path.Combine(pasta, "LOG_BACKUP_RETORNO_" + DateTime.Now.ToString("yyyyMMdd") + ".XML"));
            return ds.Tables[tabela].Rows.Cast<DataRow>().Select(r => string.Join("|", colunas.Select(c => r[c]))).OrderBy(l => l).ToArray();
        }

        [Fact]
        public void Retorno_BaixaOsArquivosDoS3NaPasta_EGravaOLog()
        {
            string pasta = NovaPasta();
            List<string> mensagens = Executar(Program.Main, lista => Retornar(lista, "2024-05-10 12:30", pasta));

            Assert.Equal(new[] { "Retorno Concluído!" }, mensagens);
            // The S3 stand-in seeds each object with its key, repeated to the file's size.
            foreach (string nome in new[] { "CONTABIL.ZIP", "ESCRITAFISCAL.ZIP" })
            {
                byte[] baixado = File.ReadAllBytes(Path.Combine(pasta, nome));
                byte[] chave = System.Text.Encoding.ASCII.GetBytes("1234/102/" + nome);
                Assert.Equal(Enumerable.Range(0, baixado.Length).Select(i => chave[i % chave.Length]), baixado);
            }
            Assert.Equal(new[] { "2|5|2" }, Log(pasta, "crsLogsGerados", "status", "Operacao", "QTDSistemas"));
            Assert.Equal(new[] { "10|2|1", "30|2|1" }, Log(pasta, "crsLogsSistemas", "CodSistema", "status", "QTDArquivos"));
            Assert.Equal(new[] { "CONTABIL.ZIP|2|393216", "ESCRITAFISCAL.ZIP|2|131072" }, Log(pasta, "crsLogsArquivos", "NomeArquivo", "status", "Tamanho"));
        }

        [Fact]
        public void Retorno_PastaInexistenteOuNaoVaziaOuBackupAntigo_NaoBaixaNada()
        {
            string inexistente = Path.Combine(Path.GetTempPath(), "retorno_" + Guid.NewGuid().ToString("N"));
            string ocupada = NovaPasta();
            File.WriteAllText(Path.Combine(ocupada, "outro.txt"), "x");
            List<string> mensagens = Executar(Program.Main, DialogResult.No,
                lista => Retornar(lista, "2024-05-10 12:30", inexistente),
                lista => Retornar(lista, "2024-05-10 12:30", ocupada),
                lista => Retornar(lista, "2023-11-20 18:00", ocupada));

            Assert.Equal(new[] { BackupOnlineDD.DDUpDownload.MSG_PASTA_RETORNO_BACKUP_NAO_EXISTE, BackupOnlineDD.DDUpDownload.MSG_PASTA_RETORNO_NAO_VAZIA, BackupOnlineDD.DDUpDownload.MSG_NENHUM_ARQUIVO_ENCONTRADO }, mensagens);
            Assert.False(Directory.Exists(inexistente));
            Assert.Equal(new[] { "outro.txt" }, Directory.GetFileSystemEntries(ocupada).Select(Path.GetFileName));
        }

        /// <summary>
        /// Opens FrmDownload as "Retornar" does, for a backup of one file (ids of the sample data).
        /// </summary>
        private static void Retornar(FrmLista lista, int ids3_linha, string pasta)
        {
            dtoBackupArquivo arquivo = new dtoBackupArquivo { id = 1003, idbackup = 102, nome = "CONTABIL.ZIP", dtosistema = new dtoSistemas { codigo = 30 } };
            dtoBackup backup = new dtoBackup { id = 102, path = @"1234\102\", dtolinhaorigem = new dtoLinha { ids3_linha = ids3_linha }, dtoarquivos = new[] { arquivo } };
            new FrmDownload(backup, pasta) { Owner = lista }.Show();
            lista.Hide();
        }

        /// <summary>
        /// An S3 whose objects' bytes differ from what it declares they are (the ETag, their MD5).
        /// </summary>
        private static HttpListener S3Adulterado(string endereco)
        {
            HttpListener s3 = new HttpListener();
            s3.Prefixes.Add(endereco + "/");
            s3.Start();
            string hash = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes("bytes do backup"))).Replace("-", "").ToLower();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext c = s3.GetContext();
                        byte[] corpo = Encoding.ASCII.GetBytes("bytes alterados");
                        c.Response.AddHeader("ETag", "\"" + hash + "\"");
                        c.Response.ContentLength64 = corpo.Length;
                        c.Response.OutputStream.Write(corpo, 0, corpo.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return s3;
        }

        private static int ErrosGravados(string descricao)
        {
            string dados = new WebClient { Encoding = Encoding.UTF8 }.DownloadString("http://127.0.0.1:8732/");
            return dados.Split(new[] { descricao }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void Retorno_ErroDoTokenVaiParaGravarErro_EArquivoDiferenteDoS3FicaIncompleto()
        {
            string semToken = NovaPasta();
            string adulterado = NovaPasta();
            string erro = "Erro: 19 S3 não encontrado: 99";
            int erros = ErrosGravados(erro);
            string s3 = Environment.GetEnvironmentVariable("AWS_ENDPOINT_URL_S3");
            HttpListener falso = S3Adulterado("http://127.0.0.1:8799");
            List<string> mensagens;
            try
            {
                mensagens = Executar(Program.Main,
                    lista => Retornar(lista, 99, semToken),
                    lista =>
                    {
                        Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", "http://127.0.0.1:8799");
                        Retornar(lista, 1, adulterado);
                    });
            }
            finally
            {
                Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", s3);
                falso.Stop();
            }

            Assert.Equal(new[] { erro, "Retorno Concluído!" }, mensagens);
            Assert.Equal(erros + 1, ErrosGravados(erro));
            Assert.Equal(new[] { "-1|" + erro }, Log(semToken, "crsLogsGerados", "status", "LogErro"));
            Assert.Empty(Log(semToken, "crsLogsArquivos", "NomeArquivo"));
            Assert.Equal(new[] { "CONTABIL.ZIP|" + (int)DTOBackupOnline.StatusLog.ARQUIVOENVIADOINCOMPLETO }, Log(adulterado, "crsLogsArquivos", "NomeArquivo", "status"));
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
