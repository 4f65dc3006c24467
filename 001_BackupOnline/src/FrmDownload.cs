/*
 * Downloads every file of one backup from S3 into the chosen folder on a BackgroundWorker, so the
 * window stays responsive. Once the form is shown, the folder is checked; if the checks pass the
 * worker starts, otherwise the form closes. For each file the worker gets an S3 session for the
 * backup's line, tells the web service when the download starts and ends, writes the file and
 * records it in the restore log. Progress and completion are passed back to the form's thread, and
 * completion closes the form. The worker fills in the shared dtobackup: its cached dtoS3 session
 * and the timing, host and result fields of each file.
 */
using Amazon.S3;
using Amazon.S3.Model;
using BackupOnline.Geral;
using BackupOnline.WSBackupOnline;
using BackupOnlineDD;
using BackupOnlineDTO;
using DTOBackupOnline;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using dtoBackup = BackupOnline.WSBackupOnline.dtoBackup;
using dtoBackupArquivo = BackupOnline.WSBackupOnline.dtoBackupArquivo;
using dtoS3 = BackupOnline.WSBackupOnline.dtoS3;

namespace BackupOnline
{
    /// <summary>
    /// Restores one backup's files from S3 into a folder (FrmLista's "Retornar"): tells the web
    /// service of each file's download, keeps the restore log (LOG_BACKUP_RETORNO_yyyymmdd.XML in
    /// the folder) and shows the list, its Owner, again when it closes.
    /// </summary>
    public class FrmDownload : Form
    {
        /// <summary>
        /// Static, so every restore window uses the same SOAP client.
        /// </summary>
        private static Service1SoapClient webservice = new Service1SoapClient();
        private dtoBackup dtobackup;
        private string pasta;
        private BackgroundWorker processo;
        private Panel pnlInfo;
        private Label lblArquivo;
        private Label lblTamanhoArquivo;
        private Label lblTotal;
        private Label lblVelocidade;
        private ProgressBar pgbArquivo;
        private ProgressBar pgbTotal;
        private Button cmdSair;

        public FrmDownload(dtoBackup dtobackup, string pasta)
        {
            this.InitializeComponent();
            this.dtobackup = dtobackup;
            this.pasta = pasta;
            this.processo = new BackgroundWorker();
            this.processo.WorkerReportsProgress = true;
            this.processo.WorkerSupportsCancellation = true;
            this.processo.DoWork += this.Processo_DoWork;
            this.processo.ProgressChanged += this.Processo_ProgressChanged;
            this.processo.RunWorkerCompleted += this.Processo_RunWorkerCompleted;
            // FrmLista hides itself only once Show returns, and Mono raises Shown inside Show: the
            // checks wait for that, so that closing on them shows the list again.
            this.Shown += (s, e) => this.BeginInvoke(new EventHandler(this.FrmDownload_Shown), s, e);
            this.FormClosing += this.FrmDownload_FormClosing;
            // The form must be shown with an Owner; that form is shown again however this one
            // closes, including after a failed check.
            this.FormClosed += (s, e) => this.Owner.Show();
        }

        /// <summary>
        /// The folder must exist; one that isn't empty is used only when the user agrees, since
        /// files of the same name are replaced.
        /// </summary>
        private void FrmDownload_Shown(object sender, EventArgs e)
        {
            // The checks run in order: the folder exists, the backup has files, then the folder is
            // empty or the user accepts that same-named files are overwritten.
            if (!Directory.Exists(this.pasta))
                MessageBox.Show(DDUpDownload.MSG_PASTA_RETORNO_BACKUP_NAO_EXISTE, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (this.dtobackup.dtoarquivos == null || this.dtobackup.dtoarquivos.Length == 0)
                MessageBox.Show(DDUpDownload.MSG_NENHUM_ARQUIVO_ENCONTRADO, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (!Directory.EnumerateFileSystemEntries(this.pasta).Any() || MessageBox.Show(DDUpDownload.MSG_PASTA_RETORNO_NAO_VAZIA, "Backup Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Returning here skips the Close below, so the window stays open until
                // Processo_RunWorkerCompleted closes it.
                this.processo.RunWorkerAsync();
                return;
            }
            this.Close();
        }

        private void FrmDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once the worker is idle, as it is when the completion handler calls Close, closing
            // goes ahead at once.
            if (!this.processo.IsBusy)
                return;
            // The download stops after the current file; the form closes when the work ends.
            e.Cancel = true;
            // Answering No leaves the form open and the download running.
            if (MessageBox.Show(DDUpDownload.MSG_DESEJA_REALMENTE_CANCELAR_DOWNLOAD, "Backup Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.processo.CancelAsync();
        }

        private void cmdSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Processo_DoWork(object sender, DoWorkEventArgs e)
        {
            // The restore log is written into the destination folder itself.
            GerenciamentoLog gerenciamentoLog = new GerenciamentoLog { DirRepXML = this.pasta };
            DTOLogBackup dtoLogBackup = gerenciamentoLog.IniciarLogBackup(this.pasta, OperacaoLog.RETORNOBACKUP);
            // The declared sizes give the total for the overall percentage, while bytesBaixados
            // adds the real sizes on disk, so the two can differ.
            long totalBytes = this.dtobackup.dtoarquivos.Sum(a => a.tamanho);
            long bytesBaixados = 0L;
            // Runs for the whole restore, so the speed shown is the average since the start.
            Stopwatch tempoTotal = Stopwatch.StartNew();
            // As in FrmLista's delete: the session starts empty for this backup, and a new token is
            // requested only when the line changed or the cached token fails ValidaToken.
            this.dtobackup.dtoS3 = new dtoS3();
            foreach (dtoBackupArquivo dtoarquivo in this.dtobackup.dtoarquivos)
            {
                // Cancellation is checked only between files; the file in progress finishes first.
                if (this.processo.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                int ids3Linha = this.dtobackup.dtolinhaorigem.ids3_linha;
                if (this.dtobackup.dtoS3.ids3_linha != ids3Linha || !Util.ValidaToken(this.dtobackup.dtoS3.TokenExpiration))
                    this.dtobackup.dtoS3 = FrmDownload.webservice.CarregarS3SessionToken(Program.credenciais, ids3Linha, true, true, this.dtobackup.path);
                dtoS3 dtoS3 = this.dtobackup.dtoS3;
                // A session error goes into logErro, which becomes the worker's result and is
                // shown when the work ends.
                if (!dtoS3.erro.Equals(""))
                {
                    dtoLogBackup.logErro = "Erro: 19 " + dtoS3.erro;
                    try
                    {
                        // A failure to report the error is ignored so that it cannot stop the
                        // loop.
                        FrmDownload.webservice.GravarErro(Program.credenciais, Configs.dtoescritorio.id, this.dtobackup.id, dtoarquivo.id, "Erro: 19 " + dtoS3.erro, Application.ProductVersion);
                    }
                    catch (Exception)
                    {
                    }
                    // With no access key no download is possible, so the loop stops. With a key,
                    // the loop continues despite the error.
                    if (string.IsNullOrEmpty(dtoS3.accesskey))
                        break;
                }
                string msg;
                string ParamS3AccessKey = Program.decode_win_asc(dtoS3.accesskey, out msg);
                string ParamS3SecretKey = Program.decode_win_asc(dtoS3.secretkey, out msg);
                string ParamS3Bucket = Program.decode_win_asc(dtoS3.bucket, out msg);
                string SessionToken = dtoS3.SessionToken;
                // The path's folders are separated by "\", as the S3 IO API (S3FileInfo, in Util)
                // takes them; in S3 the key's folders are separated by "/".
                string S3key = (this.dtobackup.path + dtoarquivo.nome).Replace('\\', '/');
                string arquivoLocal = Path.Combine(this.pasta, dtoarquivo.nome);

                DTOLogSistema dtoLogSistema = gerenciamentoLog.getDTOLogSistema(dtoLogBackup, dtoarquivo.dtosistema.codigo);
                DTOLogArquivo dtoLogArquivo = gerenciamentoLog.IniciarLogArquivo(dtoLogSistema, dtoarquivo.nome, this.pasta);
                dtoarquivo.datainicio = DateTime.Now;
                dtoarquivo.hostname = Dns.GetHostName();
                dtoarquivo.username = Environment.UserName;
                // The iddownload returned here stays on dtoarquivo and identifies this download in
                // FinalizarDownArquivo below.
                dtoarquivo.iddownload = FrmDownload.webservice.IniciarDownArquivo(Program.credenciais, dtoarquivo, Configs.dtoescritorio.id).iddownload;

                // Left empty when GetObject fails, and an empty hash sets the file's log status to
                // ERRO.
                string hashS3 = "";
                string erro = "";
                try
                {
                    // A session token, when present, is used with the keys; without one, the keys
                    // alone are used.
                    using (IAmazonS3 amazonS3 = string.IsNullOrEmpty(SessionToken) ? Util.getAmazonConfiguracao(ParamS3AccessKey, ParamS3SecretKey) : Util.getAmazonConfiguracaoSession(ParamS3AccessKey, ParamS3SecretKey, Program.decode_win_asc(SessionToken, out msg)))
                    using (GetObjectResponse getObjectResponse = amazonS3.GetObject(ParamS3Bucket, S3key))
                    {
                        // S3 gives the MD5 of what it holds as the ETag (quoted, in lower case).
                        hashS3 = getObjectResponse.ETag.Trim('"').ToUpper();
                        // Starting at -1 makes sure the first progress event is always reported.
                        int percentual = -1;
                        // The SDK raises the progress in the background, possibly once the next
                        // file has begun: the bytes before this file are taken now.
                        long baixadosAntes = bytesBaixados;
                        getObjectResponse.WriteObjectProgressEvent += (s, p) =>
                        {
                            // Repeats of the same percentage are skipped, except the final event
                            // where all bytes are in. Events at 42%, 42% and 42% give one report.
                            if (p.PercentDone == percentual && p.TransferredBytes < p.TotalBytes)
                                return;
                            percentual = p.PercentDone;
                            // With totalBytes 1000, 400 bytes from earlier files and 300 of this
                            // file, enviados is 700 and the total shows 70%. Dividing by at least
                            // 0.001 seconds keeps the speed finite right at the start.
                            long enviados = baixadosAntes + p.TransferredBytes;
                            this.processo.ReportProgress(p.PercentDone, new DTOUpDownload
                            {
                                fileName = dtoarquivo.nome,
                                fileSize = Util.ConverterBytes(p.TotalBytes),
                                fileSizeSent = Util.ConverterBytes(p.TransferredBytes),
                                filePerc = p.PercentDone + "%",
                                totalFilesSize = Util.ConverterBytes(totalBytes),
                                totalFilesSizeSent = Util.ConverterBytes(enviados),
                                totalPerc = (totalBytes > 0 ? Math.Min(100L, enviados * 100L / totalBytes) : 100L) + "%",
                                totalPassedTime = tempoTotal.Elapsed.ToString(@"hh\:mm\:ss"),
                                speedy = Util.ConverterBytes((long)(enviados / Math.Max(tempoTotal.Elapsed.TotalSeconds, 0.001))) + "/s"
                            });
                        };
                        // Writes the file to disk, replacing any file of the same name; the
                        // progress events above fire while it runs.
                        getObjectResponse.WriteResponseStreamToFile(arquivoLocal);
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is kept, for the file's log; the loop goes on to the next
                    // file.
                    erro = ex.Message;
                }
                // Adds what actually reached the disk, so the next file's progress starts from the
                // right total.
                long bytesArquivo = Util.getTamanhoArquivo(arquivoLocal);
                bytesBaixados += bytesArquivo;
                // The file is complete when what was written has S3's hash; with no answer from
                // S3 there is nothing to compare.
                dtoLogArquivo.Hash = Util.gerarHashArquivo(arquivoLocal);
                gerenciamentoLog.FinalizarLogArquivo(dtoLogArquivo, hashS3, bytesArquivo, erro, hashS3.Equals("") ? StatusLog.ERRO : StatusLog.REALIZANDO);

                dtoarquivo.datafim = DateTime.Now;
                dtoarquivo.tempototal = (dtoarquivo.datafim - dtoarquivo.datainicio).ToString(@"hh\:mm\:ss");
                // The web service is told that the file is complete ("V") only if the file's log
                // ended with the status SUCESSO.
                dtoarquivo.completo = dtoLogArquivo.status == StatusLog.SUCESSO ? "V" : "F";
                FrmDownload.webservice.FinalizarDownArquivo(Program.credenciais, dtoarquivo);
            }
            // The logs are closed whether the loop ran to the end, stopped on a missing key or was
            // cancelled.
            foreach (DTOLogSistema dtoLogSistema in dtoLogBackup.Lstitens)
                gerenciamentoLog.FinalizarLogSistema(dtoLogSistema);
            gerenciamentoLog.FinalizarLogBackup(dtoLogBackup);
            // A null or empty logErro means success, and the completion handler then shows the
            // finished message.
            e.Result = dtoLogBackup.logErro;
        }

        /// <summary>
        /// Without a Windows Forms synchronization context (under Mono) the worker's events come on
        /// a pool thread, so the form is updated through its own thread.
        /// </summary>
        private void Processo_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ProgressChangedEventHandler(this.Processo_ProgressChanged), sender, e);
                return;
            }
            DTOUpDownload dtoUpDownload = (DTOUpDownload)e.UserState;
            this.lblArquivo.Text = dtoUpDownload.fileName;
            this.lblTamanhoArquivo.Text = dtoUpDownload.fileSizeSent + " / " + dtoUpDownload.fileSize + " (" + dtoUpDownload.filePerc + ")";
            this.lblTotal.Text = dtoUpDownload.totalFilesSizeSent + " / " + dtoUpDownload.totalFilesSize + " (" + dtoUpDownload.totalPerc + ")";
            this.lblVelocidade.Text = dtoUpDownload.speedy + "  " + dtoUpDownload.totalPassedTime;
            // PercentDone is in the 0 to 100 range that the bar expects.
            this.pgbArquivo.Value = e.ProgressPercentage;
            // Reads back the number that DoWork wrote before "%", so the totalPerc format must
            // stay as a number followed by "%".
            this.pgbTotal.Value = int.Parse(dtoUpDownload.totalPerc.TrimEnd('%'));
        }

        private void Processo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new RunWorkerCompletedEventHandler(this.Processo_RunWorkerCompleted), sender, e);
                return;
            }
            // An exception comes first, then a session error from logErro, then the success
            // message. A cancelled run shows no message.
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (!e.Cancelled && !string.IsNullOrEmpty((string)e.Result))
                MessageBox.Show((string)e.Result, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (!e.Cancelled)
                MessageBox.Show(DDUpDownload.MSG_RETORNO_CONCLUIDO, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The worker is no longer busy, so FrmDownload_FormClosing lets the form close, and
            // the Owner is shown again.
            this.Close();
        }

        /// <summary>
        /// Builds the fixed-size window: a white top panel with the file name and size, then the
        /// file and total bars, the speed and elapsed time, and the exit button.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlInfo = new Panel();
            this.lblArquivo = new Label();
            this.lblTamanhoArquivo = new Label();
            this.lblTotal = new Label();
            this.lblVelocidade = new Label();
            this.pgbArquivo = new ProgressBar();
            this.pgbTotal = new ProgressBar();
            this.cmdSair = new Button();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            this.pnlInfo.BackColor = System.Drawing.Color.White;
            this.pnlInfo.Controls.Add(this.lblArquivo);
            this.pnlInfo.Controls.Add(this.lblTamanhoArquivo);
            this.pnlInfo.Dock = DockStyle.Top;
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(420, DDUpDownload.PANEL_INFO_HEIGHT);
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.lblArquivo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblArquivo.Location = new System.Drawing.Point(6, 8);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Text = "";
            this.lblTamanhoArquivo.AutoSize = true;
            this.lblTamanhoArquivo.Location = new System.Drawing.Point(6, 32);
            this.lblTamanhoArquivo.Name = "lblTamanhoArquivo";
            this.lblTamanhoArquivo.Text = "";
            this.pgbArquivo.Location = new System.Drawing.Point(8, 64);
            this.pgbArquivo.Name = "pgbArquivo";
            this.pgbArquivo.Size = new System.Drawing.Size(404, 18);
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(6, 90);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "";
            this.pgbTotal.Location = new System.Drawing.Point(8, 108);
            this.pgbTotal.Name = "pgbTotal";
            this.pgbTotal.Size = new System.Drawing.Size(404, 18);
            this.lblVelocidade.AutoSize = true;
            this.lblVelocidade.Location = new System.Drawing.Point(6, 136);
            this.lblVelocidade.Name = "lblVelocidade";
            this.lblVelocidade.Text = "";
            this.cmdSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.cmdSair.Location = new System.Drawing.Point(300, 130);
            this.cmdSair.Name = "cmdSair";
            this.cmdSair.Size = new System.Drawing.Size(112, 30);
            this.cmdSair.Text = DDUpDownload.LABEL_SAIR;
            this.cmdSair.UseVisualStyleBackColor = true;
            this.cmdSair.Click += new EventHandler(this.cmdSair_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 168);
            this.Controls.Add(this.cmdSair);
            this.Controls.Add(this.lblVelocidade);
            this.Controls.Add(this.pgbTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.pgbArquivo);
            this.Controls.Add(this.pnlInfo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDownload";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Backup Online - Retorno";
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
