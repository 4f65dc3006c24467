using BackupOnline.Geral;
using BackupOnline.WSBackupOnline;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BackupOnline.Tests
{
    /// <summary>
    /// The program's start, backup list, deletion and freeing of space against the backup
    /// web-service and S3 stand-ins (stubs/backup-service with its sample data, stubs/s3), which
    /// .ci/run starts.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Runs iniciar, which ends in Application.Run, on an STA thread in Brazilian Portuguese. A
        /// timer on that thread answers each message box with the button named as resposta (else
        /// its first), keeping its text. Each time FrmLista shows alone, a second timer runs the next
        /// step (a step may open FrmDownload, which hides the list until it closes); after the last
        /// one it ends the program with "Sair". Returns the message boxes' texts.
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
                // Mono runs no timer's Tick inside its own, so while a step runs another timer
                // answers the boxes that its clicks open.
                System.Windows.Forms.Timer respostas = new System.Windows.Forms.Timer { Interval = 200 };
                Func<List<Form>> responder = () =>
                {
                    List<Form> abertos = Application.OpenForms.Cast<Form>().ToList();
                    foreach (Form caixa in abertos.Where(f => !(f is FrmLista) && !(f is FrmDownload)))
                    {
                        FieldInfo texto = caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        mensagens.Add(texto != null ? (string)texto.GetValue(caixa) : caixa.Text);
                        List<Button> botoes = caixa.Controls.OfType<Button>().ToList();
                        (botoes.FirstOrDefault(b => b.Text.Replace("&", "") == resposta.ToString()) ?? botoes.First()).PerformClick();
                    }
                    if (tempo.Elapsed > TimeSpan.FromSeconds(60))
                        Application.Exit();
                    return abertos;
                };
                respostas.Tick += (s, e) => responder();
                timer.Tick += (s, e) =>
                {
                    // FrmLista counts as shown while its Load waits on a message box.
                    List<Form> abertos = responder();
                    FrmLista lista = abertos.OfType<FrmLista>().FirstOrDefault();
                    if (abertos.Count == 1 && lista != null && lista.Visible)
                    {
                        if (passo < passos.Length)
                        {
                            respostas.Start();
                            try { passos[passo++](lista); } catch (Exception ex) { falha = ex; passo = passos.Length; }
                            respostas.Stop();
                            return;
                        }
                        timer.Stop();
                        ((Button)lista.Controls.Find("cmdSair", true)[0]).PerformClick();
                    }
                };
                timer.Start();
                try { iniciar(); } catch (Exception ex) { falha = ex; }
                timer.Dispose();
                respostas.Dispose();
            });
            programa.SetApartmentState(ApartmentState.STA);
            programa.Start();
            Assert.True(programa.Join(TimeSpan.FromSeconds(90)), "O programa não terminou.");
            if (falha != null)
                throw new Exception("Falha no programa", falha);
            return mensagens;
        }

        /// <summary>
        /// Starts the list of another office of the sample data, as Program.Main does.
        /// </summary>
        private static Action Lista(int codigo)
        {
            return () =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                Program.credenciais = new Credenciais { usuario = "backuponline", senha = "bo-local" };
                Service1SoapClient webservice = new Service1SoapClient();
                Configs.dtoescritorio = webservice.CarregarEscritorio(Program.credenciais, new dtoEscritorio { codigo = codigo });
                Configs.dtolinhaorigem = webservice.CarregarLinha(Program.credenciais, 1);
                Application.Run(new FrmLista());
            };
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

        /// <summary>
        /// Selects the rows of the backups that started at the given times and clicks "Excluir".
        /// </summary>
        private static void Excluir(FrmLista lista, params string[] inicios)
        {
            DataGridView grade = (DataGridView)lista.Controls.Find("dtgrid", true)[0];
            grade.ClearSelection();
            foreach (DataGridViewRow linha in grade.Rows)
                linha.Selected = inicios.Contains(((DateTime)linha.Cells[1].Value).ToString("yyyy-MM-dd HH:mm"));
            ((Button)lista.Controls.Find("cmdExcluir", true)[0]).PerformClick();
        }

        private static decimal UsadoKB(FrmLista lista)
        {
            return decimal.Parse(Regex.Match(Texto(lista, "lblUsado"), @"Usados: ([\d.,]+) KB/").Groups[1].Value, new CultureInfo("pt-BR"));
        }

        /// <summary>
        /// The size of an object in the S3 stand-in (0 when it is not there), through Util with the
        /// sample data's keys and bucket.
        /// </summary>
        private static long TamanhoS3(string chave)
        {
            return Util.RetornarTamanhoArquivoS3("S3RVER", "S3RVER", "backuponline", chave, null);
        }

        /// <summary>
        /// Frees space for office 8765 (limit 1024 KB; backups 501, 502, 503 of 300 KB, oldest
        /// first) through Program.LiberarEspaco with an XML list of one file of the given size, and
        /// returns the ids of the backups that the service lists afterwards.
        /// </summary>
        private static int[] LiberarEspaco(string nome, int kb)
        {
            Directory.CreateDirectory("LIBERARESPACO");
            // The form upper-cases the listed paths: an upper-case relative path stays valid here.
            File.WriteAllBytes("LIBERARESPACO/" + nome, new byte[kb * 1024]);
            File.WriteAllText("LIBERARESPACO/lista.xml", "<ARQUIVOS>\n<ARQUIVO>LIBERARESPACO/" + nome + "</ARQUIVO>\n</ARQUIVOS>\n");
            Program.credenciais = new Credenciais { usuario = "backuponline", senha = "bo-local" };
            Service1SoapClient webservice = new Service1SoapClient();
            Thread programa = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                // Mono's Windows Forms context posts through one control, made by the first thread
                // that used the type: a test's thread long gone. It is made anew on this one.
                Control controle = new Control();
                controle.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, controle);
                // The form starts its work when activated, which under Xvfb, with no window
                // manager, nothing does: the timer raises Activated as a window manager would.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (frmLiberarEspaco form in Application.OpenForms.OfType<frmLiberarEspaco>().ToList())
                    {
                        timer.Stop();
                        typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
                    }
                };
                timer.Start();
                Configs.dtoescritorio = webservice.CarregarEscritorio(Program.credenciais, new dtoEscritorio { codigo = 8765 });
                Program.LiberarEspaco("LIBERARESPACO/lista.xml", webservice);
                timer.Dispose();
            });
            programa.SetApartmentState(ApartmentState.STA);
            programa.Start();
            Assert.True(programa.Join(TimeSpan.FromSeconds(60)), "frmLiberarEspaco não terminou.");
            return webservice.CarregarBackups(Program.credenciais, Configs.dtoescritorio.id).Select(b => b.id).ToArray();
        }

        [Fact]
        public void Inicio_MostraEscritorioUsoVersaoEPasta()
        {
            List<string> mensagens = Executar(() => Program.Main(new string[0]), lista =>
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
            Executar(() => Program.Main(new string[0]), lista => Assert.Equal(new[]
            {
                "2024-05-10 12:30|2|512,00 KB|Não|Contábil",
                "2024-05-06 19:00|2|768,00 KB|Sim|Contábil",
                "2023-11-20 18:00|1|300,00 KB|Sim|",
            }, Linhas(lista)));
            // Office 9876: one old backup of 3,000,000 KB, past an int's bytes.
            Executar(Lista(9876), lista => Assert.Equal(new[] { "2022-12-30 18:00|2|2,86 GB|Sim|" }, Linhas(lista)));
        }

        [Fact]
        public void Lista_PrimeiroBackupAntigoComErro_MostraErro31ESegue()
        {
            List<string> mensagens = Executar(Lista(5678), lista => Assert.Equal(2, Linhas(lista).Length));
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
            List<string> mensagens = Executar(() => Program.Main(new string[0]), lista => Retornar(lista, "2024-05-10 12:30", pasta));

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
            List<string> mensagens = Executar(() => Program.Main(new string[0]), DialogResult.No,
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
                mensagens = Executar(() => Program.Main(new string[0]),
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

        // Office 4321: new backups 401 (300 KB, two files), 402 and 403 (line 2, which has no S3
        // settings), old backup 71; each test deletes its own.
        [Fact]
        public void Excluir_BackupNovo_SaiDaListaDoS3EDoUsado()
        {
            // Answered No: nothing is deleted, and no success is told.
            Assert.Equal(new[] { "Deseja apagar o backup selecionado?" }, Executar(Lista(4321), DialogResult.No, lista => Excluir(lista, "2024-06-03 19:00")));
            Assert.Equal(300 * 1024, TamanhoS3(@"4321\401\FOLHA.ZIP") + TamanhoS3(@"4321\401\ESCRITAFISCAL.ZIP"));
            decimal antes = 0, depois = 0;
            List<string> mensagens = Executar(Lista(4321), lista =>
            {
                antes = UsadoKB(lista);
                Excluir(lista, "2024-06-03 19:00");
                depois = UsadoKB(lista);
                Assert.DoesNotContain(Linhas(lista), l => l.StartsWith("2024-06-03 19:00"));
            });
            Assert.Equal(new[] { "Deseja apagar o backup selecionado?", "Backup(s) apagado(s) com sucesso." }, mensagens);
            Assert.Equal(antes - 300, depois);
            Assert.Equal(0, TamanhoS3(@"4321\401\ESCRITAFISCAL.ZIP") + TamanhoS3(@"4321\401\FOLHA.ZIP"));
        }

        [Fact]
        public void Excluir_ErroDoServico_MantemALinhaEParaOLaco()
        {
            List<string> mensagens = Executar(Lista(4321), lista =>
            {
                // Deleted elsewhere after the list was loaded: the service refuses both.
                Service1SoapClient webservice = new Service1SoapClient();
                webservice.ApagarBackup(Program.credenciais, 402, "OUTRO", "outro", DateTime.Now);
                webservice.ApagarBackupOld(Program.credenciais, 71, "OUTRO", "outro", DateTime.Now);
                Excluir(lista, "2024-06-04 19:00", "2023-12-01 18:00");
                Assert.Equal(2, Linhas(lista).Count(l => l.StartsWith("2024-06-04 19:00") || l.StartsWith("2023-12-01 18:00")));
            });
            Assert.Equal("Deseja realmente apagar mais de um backup?", mensagens[0]);
            Assert.Single(mensagens, m => m.StartsWith("Erro 30: Backup não encontrado: "));
            Assert.DoesNotContain("Backup(s) apagado(s) com sucesso.", mensagens);
        }

        [Fact]
        public void Excluir_LinhaSemS3_ErroDoTokenVaiParaGravarErro()
        {
            Executar(Lista(4321), lista => Excluir(lista, "2024-06-05 19:00"));
            // A GET on the stand-in answers its data, with the errors that the program reported.
            string dados = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(new Service1SoapClient().Endpoint.Address.Uri);
            Assert.Matches("\"idbackup\": \"403\",\\s*\"idarquivo\": \"4031\",\\s*\"descricao\": \"Erro: 19 S3 não encontrado: 2\"", dados);
        }

        [Fact]
        public void LiberarEspaco_ApagaOsMaisAntigosSoQuandoAListaPassaDaCota()
        {
            // 900 KB used: 100 KB more fit in the 1024 KB; 200 KB don't, and the oldest backup
            // alone frees 300 KB.
            Assert.Equal(new[] { 501, 502, 503 }, LiberarEspaco("CABE.BIN", 100));
            Assert.Equal(new[] { 502, 503 }, LiberarEspaco("PASSA.BIN", 200));
            Assert.Equal(0, TamanhoS3(@"8765\501\ESCRITAFISCAL.ZIP"));
            Assert.Equal(300 * 1024, TamanhoS3(@"8765\502\ESCRITAFISCAL.ZIP"));
            // 600 KB used and 700 KB more: 276 KB over, which the oldest backup left frees alone.
            Assert.Equal(new[] { 503 }, LiberarEspaco("EXCEDE.BIN", 700));
        }

        [Fact]
        public void ConverterBytes_KBAte1MBDepoisMBEGB()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                Assert.Equal("0,50 KB", Util.ConverterBytes(512));
                Assert.Equal("1.024,00 KB", Util.ConverterBytes(1048576));
                Assert.Equal("1,00 MB", Util.ConverterBytes(1048577));
                Assert.Equal("1,50 GB", Util.ConverterBytes(1610612736));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void ValidaToken_SoComMaisDe30MinutosAteExpirar()
        {
            Assert.True(Util.ValidaToken(DateTime.Now.AddMinutes(60)));
            Assert.False(Util.ValidaToken(DateTime.Now.AddMinutes(30)));
            Assert.False(Util.ValidaToken(DateTime.Now.AddMinutes(-10)));
            // The day counts: valid until tomorrow, expired since yesterday.
            Assert.True(Util.ValidaToken(DateTime.Now.AddDays(1)));
            Assert.False(Util.ValidaToken(DateTime.Now.AddHours(-23)));
        }
    }
}
