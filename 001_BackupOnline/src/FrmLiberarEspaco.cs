/*
 * Runs a borderless progress dialog that frees backup space before a new backup. A background
 * worker totals the sizes of the files listed in the backup XML. When the office's used space plus
 * that total would exceed its limit, it deletes backups returned by the web service, and their S3
 * objects, one by one until the sum fits again. The first activation starts the worker, progress
 * codes route text to three labels, and completion reports any error and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using BackupOnline.WSBackupOnline;
using BackupOnline.Geral;

namespace BackupOnline
{
	public class frmLiberarEspaco : Form
	{
		public frmLiberarEspaco(Credenciais credenciais, string ArquivoBKPXML, Service1SoapClient twebservice)
		{
			InitializeComponent();
			webservice = twebservice;
			arquivos = new List<string>();
			ArquivoXML = ArquivoBKPXML;
			creden = credenciais;
			processo = new BackgroundWorker();
			processo.WorkerReportsProgress = true;
			processo.WorkerSupportsCancellation = true;
			processo.DoWork += Processo_DoWork;
			processo.ProgressChanged += Processo_ProgressChanged;
			processo.RunWorkerCompleted += Processo_RunWorkerCompleted;
			Activated += frmLiberarEspaco_Activated;
		}

		private void frmLiberarEspaco_Activated(object sender, EventArgs e)
		{
			// Activated fires each time the form regains focus; this flag keeps the worker from
			// being started a second time, which RunWorkerAsync would reject while the worker is
			// busy.
			if (!Iniciou)
			{
				Iniciou = true;
				if (File.Exists(ArquivoXML))
				{
					oArquivoXML = new FileInfo(ArquivoXML);
					processo.RunWorkerAsync();
				}
				else
				{
					// Without the XML there is nothing to measure, so the dialog closes without
					// contacting the server.
					Close();
				}
			}
		}

		private void Processo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs after success or after an exception in DoWork, whose error is shown first.
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			Close();
		}

		private void Processo_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Code 1 sets the status line, 2 the current file name and 3 the heading; any other
			// code is ignored.
			if (e.ProgressPercentage == 1)
			{
				lblStatus.Text = e.UserState.ToString();
			}
			if (e.ProgressPercentage == 2)
			{
				lblNomeArquivo.Text = e.UserState.ToString();
            }
            if (e.ProgressPercentage == 3)
            {
                lblExcluir.Text = e.UserState.ToString();
            }
        }

		private void Processo_DoWork(object sender, DoWorkEventArgs e)
		{
			processo.ReportProgress(3, "Analisando os Arquivos");
			processo.ReportProgress(2, "");
			processo.ReportProgress(1, "Calculando do tamanhos do backup:");
			LerArquivoXML();
			processo.ReportProgress(2, "");
			processo.ReportProgress(1, "Buscando Informação do servidor");
			// Example: usado 900, limitebkp 1000 and files totalling 204800 bytes give 900 + 200 =
			// 1100, which is above the limit, so deletion starts; within the limit nothing is
			// deleted.
			if (Configs.dtoescritorio.usado + TamanhosArquivos / 1024.0 > Configs.dtoescritorio.limitebkp)
			{
				long bytesLiberados = 0L;
				foreach (dtoBackup dtoBackup in webservice.CarregarBackups(creden, Configs.dtoescritorio.id).ToList())
				{
					string msg;
					processo.ReportProgress(3, "Excluindo os Arquivos... Aguarde");
					processo.ReportProgress(1, "Excluindo o arquivo:");
					// The backup record is removed on the server first; its files are listed and
					// deleted from S3 only when that call returns an empty error.
					string erro = webservice.ApagarBackup(Program.credenciais, dtoBackup.id, Dns.GetHostName(), Environment.UserName, DateTime.Now);
					if (string.IsNullOrEmpty(erro))
					{
						dtoBackup.dtoarquivos = webservice.CarregarArquivosBackup(Program.credenciais, dtoBackup.id);
						dtoBackup.dtoS3 = new dtoS3();
						foreach (dtoBackupArquivo dtoBackupArquivo in dtoBackup.dtoarquivos)
						{
							// A new session token is requested when the cached one belongs to
							// another S3 line or fails ValidaToken.
							if (dtoBackup.dtoS3.ids3_linha != dtoBackup.dtolinhaorigem.ids3_linha || !Util.ValidaToken(dtoBackup.dtoS3.TokenExpiration))
							{
								dtoBackup.dtoS3 = webservice.CarregarS3SessionToken(Program.credenciais, dtoBackup.dtolinhaorigem.ids3_linha, true, true, dtoBackup.path);
							}
							// Logging failures are swallowed. The file loop stops only when no
							// access key came back, whether or not the logging failed.
							if (!dtoBackup.dtoS3.erro.Equals(""))
							{
								try
								{
									webservice.GravarErro(Program.credenciais, Configs.dtoescritorio.id, dtoBackup.id, dtoBackupArquivo.id, "Erro: 19 " + dtoBackup.dtoS3.erro, Application.ProductVersion);
								}
								catch (Exception)
								{
								}
								if (dtoBackup.dtoS3.accesskey.Equals(""))
								{
									break;
								}
							}
							processo.ReportProgress(2, dtoBackupArquivo.nome);
							string accessKey = Program.decode_win_asc(dtoBackup.dtoS3.accesskey, out msg);
							string secretKey = Program.decode_win_asc(dtoBackup.dtoS3.secretkey, out msg);
							string bucket = Program.decode_win_asc(dtoBackup.dtoS3.bucket, out msg);
							string sessionToken = dtoBackup.dtoS3.SessionToken;
							// Concatenation turns null into empty, so this key is empty only when
							// both path and name are.
							string s3Key = dtoBackup.path + dtoBackupArquivo.nome;
							if (!string.IsNullOrEmpty(s3Key))
							{
								long tamanhoArquivo = Util.RetornarTamanhoArquivoS3(accessKey, secretKey, bucket, s3Key, sessionToken);
								// Bytes count as freed only when the object had a positive size
								// and its deletion reported success.
								if (tamanhoArquivo > 0L && Util.ExcluirArquivoS3(accessKey, secretKey, bucket, s3Key, sessionToken, true))
								{
									bytesLiberados += tamanhoArquivo;
								}
							}
						}
						// Stops once the freed bytes bring the used space plus the new backup back
						// within the limit (the same sum as above).
						if (Configs.dtoescritorio.usado + (TamanhosArquivos - bytesLiberados) / 1024.0 <= Configs.dtoescritorio.limitebkp)
						{
							// Continuing the example, freeing 102400 bytes gives 900 + 100 = 1000,
							// which fits and ends the loop over backups.
							break;
						}
					}
				}
			}
		}

		private void LerArquivoXML()
		{
			// Resets the byte total so each call measures from zero, while the paths keep
			// accumulating in arquivos.
			TamanhosArquivos = 0.0;
			if (File.Exists(ArquivoXML))
			{
				using (StreamReader streamReader = new StreamReader(ArquivoXML))
				{
					string linha;
					while ((linha = streamReader.ReadLine()) != null)
					{
						// Each line holding an <ARQUIVO> tag is taken as one path after
						// upper-casing, trimming and removing both tags; any other text on the
						// line stays in the path.
						linha = linha.ToUpper().Trim();
						if (linha.Contains("<ARQUIVO>"))
						{
							string arquivo = linha.Replace("<ARQUIVO>", "");
							arquivo = arquivo.Replace("</ARQUIVO>", "");
							arquivos.Add(arquivo);
							FileInfo fileInfo = new FileInfo(arquivo);
							processo.ReportProgress(2, fileInfo.Name);
							// Length throws for a missing file, which ends DoWork: the error is
							// shown and the dialog closes.
							TamanhosArquivos += fileInfo.Length;
							Thread.Sleep(500);
						}
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			lblExcluir = new Label();
			lblStatus = new Label();
			lblNomeArquivo = new Label();
			SuspendLayout();
			lblExcluir.AutoSize = true;
			lblExcluir.Font = new Font("Verdana", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblExcluir.Location = new Point(37, 0);
			lblExcluir.Name = "lblExcluir";
			lblExcluir.Size = new Size(253, 18);
			lblExcluir.TabIndex = 0;
			lblExcluir.Text = "Excluindo os Backup's Antigos";
			lblExcluir.TextAlign = ContentAlignment.MiddleCenter;
			lblStatus.AutoSize = true;
			lblStatus.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblStatus.Location = new Point(1, 25);
			lblStatus.Name = "lblStatus";
			lblStatus.Size = new Size(124, 13);
			lblStatus.TabIndex = 1;
			lblStatus.Text = "Excluindo o arquivo:";
			lblNomeArquivo.AutoSize = true;
			lblNomeArquivo.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblNomeArquivo.Location = new Point(1, 41);
			lblNomeArquivo.Name = "lblNomeArquivo";
			lblNomeArquivo.Size = new Size(66, 13);
			lblNomeArquivo.TabIndex = 2;
			lblNomeArquivo.Text = "Excluindo:";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(330, 58);
			ControlBox = false;
			Controls.Add(lblNomeArquivo);
			Controls.Add(lblStatus);
			Controls.Add(lblExcluir);
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmLiberarEspaco";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
			PerformLayout();
		}

		private string ArquivoXML = "";

		/// <summary>
		/// Sum in bytes of the listed files; DoWork divides it by 1024 before comparing it with the
		/// office's figures.
		/// </summary>
		private double TamanhosArquivos;

		private BackgroundWorker processo;

		private FileInfo oArquivoXML;

		private List<string> arquivos;

		private bool Iniciou;

		private Service1SoapClient webservice;

		private Credenciais creden;

		private IContainer components = null;

		private Label lblExcluir;

		private Label lblStatus;

		private Label lblNomeArquivo;
	}
}
