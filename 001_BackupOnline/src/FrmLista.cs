/*
 * Lists an office's backups and lets the user delete them or start a restore. On load, the form
 * reads the office data from Configs and builds the grid columns. It then fetches new-format and
 * old-format backups from the web service and merges them into one DataTable shown newest first.
 * Each row stores its position in the matching array and an Old flag. The delete and restore
 * handlers use these two values to find the backup object again. The client, both backup arrays
 * and the table are static fields, so every use of the form shares them.
 */
using BackupOnline.Geral;
using BackupOnline.WSBackupOnline;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace BackupOnline

{
    public class FrmLista : Form
    {
        private IContainer components;
        private Label lblTitulo;
        private GroupBox groupBox1;
        private TextBox txtNome;
        private TextBox txtCodigo;
        private Label lblNome;
        private Label lblCodigo;
        private Button cmdRetornar;
        private Button cmdSair;
        private Button cmdExcluir;
        private Button cmdSeleDir;
        private TextBox txtDirBackup;
        private Label label1;
        private DataGridView dtgrid;
        private Label lblUsado;
        private Label lblVersao;
        private Label label2;
        private Panel panel1;
        private PictureBox pictureBox1;
        /// <summary>
        /// One SOAP client, created once, serves every web service call on this form: loading,
        /// deleting, reading files, S3 tokens and error logging.
        /// </summary>
        private static Service1SoapClient webservice = new Service1SoapClient();
        /// <summary>
        /// The grid's Id column holds an index into this array when the row's Old flag is false, or
        /// into lstBackupOld when it is true.
        /// </summary>
        private static dtoBackup[] lstBackup;
        private static dtoBackupOld[] lstBackupOld;
        /// <summary>
        /// Backs dtgrid through CriarGrid. Rows are removed from it in cmdExcluir_Click, and the
        /// bound grid follows.
        /// </summary>
        private static DataTable dtBackups = new DataTable();
        public static dtoBackup dtoBackup;

        public FrmLista()
        {
            this.InitializeComponent();
        }

        private void FrmLista_Load(object sender, EventArgs e)
        {
            // The title label is moved into the white header panel, so its location is now
            // relative to panel1.
            this.WindowState = FormWindowState.Normal;
            this.BringToFront();
            this.lblTitulo.Location = new System.Drawing.Point(110, 7);
            this.panel1.Controls.Add(this.lblTitulo);
            this.txtCodigo.Text = Configs.dtoescritorio.codigo.ToString();
            this.txtNome.Text = Configs.dtoescritorio.razaosocial;
            // The used and limit values are multiplied by 1024 before formatting. For example,
            // usado 1.5 becomes 1536, and ConverteMBOld then truncates it to the long 1536.
            this.lblUsado.Text = "Usados: " + Convert.ToString(FrmLista.ConverteMBOld(Convert.ToDecimal(Configs.dtoescritorio.usado) * 1024m)) + "/" + Convert.ToString(FrmLista.ConverteMBOld(Convert.ToDecimal(Configs.dtoescritorio.limitebkp) * 1024m));
            this.lblVersao.Text = Application.ProductVersion;
            try
            {
                // Columns must exist before any row is added below, because Rows.Add fills values
                // by column position.
                this.CriarGrid();
                // Replaces the "<<root>>" placeholder with the upper-cased root of the working
                // directory. For example, "<<root>>Backup" with current directory C:\app becomes
                // "C:\Backup".
                this.txtDirBackup.Text = Configs.dtolinhaorigem.dirdownload.Replace("<<root>>", Directory.GetDirectoryRoot(Environment.CurrentDirectory).ToUpper());
                FrmLista.lstBackup = FrmLista.webservice.CarregarBackups(Program.credenciais, Configs.dtoescritorio.id);
                FrmLista.lstBackupOld = FrmLista.webservice.CarregarBackupsOld(Program.credenciais, Configs.dtoescritorio.codigo);
                // An error for the old list comes back in the first element's erro field. It is
                // only shown, and loading goes on with whatever the array holds.
                if (FrmLista.lstBackupOld.Length != 0 && !FrmLista.lstBackupOld[0].erro.Equals(""))
                    MessageBox.Show("Erro 31: " + FrmLista.lstBackupOld[0].erro, "");
                // The first value added is the array index, which is later used to map a selected
                // row back to lstBackup.
                for (int index = FrmLista.lstBackup.Length - 1; index >= 0; --index)
                {
                    // Only the value "V" counts as automatic; any other value shows "Não".
                    string automatico = FrmLista.lstBackup[index].automatico == "V" ? "Sim" : "Não";
                    FrmLista.dtBackups.Rows.Add(index, FrmLista.lstBackup[index].dtinicio, FrmLista.lstBackup[index].qtdarquivos, FrmLista.ConverteMB(Convert.ToDecimal(FrmLista.lstBackup[index].tamarquivo * 1024L)), automatico, false, FrmLista.lstBackup[index].path, FrmLista.lstBackup[index].dtolinhaorigem.nome);
                }
                // Old-format rows are always marked automatic and Old = true. They get an empty
                // Key and no Linha value.
                for (int index = FrmLista.lstBackupOld.Length - 1; index >= 0; --index)
                    FrmLista.dtBackups.Rows.Add(index, FrmLista.lstBackupOld[index].bkpdtinicio, FrmLista.lstBackupOld[index].bkpqtdarquivos, FrmLista.ConverteMBOld(Convert.ToDecimal(FrmLista.lstBackupOld[index].bkptamtotal * 1024L)), "Sim", true, "");
                DataView defaultView = FrmLista.dtBackups.DefaultView;
                // Sorting the table's default view reorders the grid, because a grid bound to a
                // DataTable displays that view. Each Id still points to its original array slot.
                defaultView.Sort = "Data/Hora Desc";
                FrmLista.dtBackups = defaultView.Table;
                // If any row loaded, the method returns here. Otherwise both actions are disabled
                // because nothing can be selected.
                if (!this.dtgrid.Rows.Count.Equals(0))
                    return;
                this.cmdExcluir.Enabled = false;
                this.cmdRetornar.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro 30: " + ex.Message, "");
            }
        }

        private void CriarGrid()
        {
            // The column order fixes the cell indexes used elsewhere: 0 is Id, 5 is Old, 6 is Key
            // (the S3 path prefix) and 7 is Linha.
            FrmLista.dtBackups.Columns.Add("Id", typeof(int));
            FrmLista.dtBackups.Columns.Add("Data/Hora", typeof(DateTime));
            FrmLista.dtBackups.Columns.Add("Arquivos", typeof(int));
            FrmLista.dtBackups.Columns.Add("Tamanho", typeof(string));
            FrmLista.dtBackups.Columns.Add("Automático", typeof(string));
            FrmLista.dtBackups.Columns.Add("Old", typeof(bool));
            FrmLista.dtBackups.Columns.Add("Key", typeof(string));
            FrmLista.dtBackups.Columns.Add("Linha", typeof(string));
            // Binding generates the grid columns, so the styling below has to come after it.
            this.dtgrid.DataSource = FrmLista.dtBackups;
            this.dtgrid.Columns[0].Visible = false;
            this.dtgrid.Columns[1].Width = 180;
            this.dtgrid.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dtgrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dtgrid.Columns[2].Width = 90;
            this.dtgrid.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dtgrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dtgrid.Columns[3].Width = 90; this.dtgrid.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dtgrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgrid.Columns[4].Width = 90;
            this.dtgrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dtgrid.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dtgrid.Columns[5].Visible = false;
            this.dtgrid.Columns[6].Visible = false;
            this.dtgrid.Columns[7].Width = 90;
            this.dtgrid.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dtgrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// The cast to long drops any fraction before formatting. For example, 1536.7 becomes 1536.
        /// </summary>
        private static string ConverteMB(decimal par)
        {
            return Util.ConverterBytes((long)par);
        }

        private static string ConverteMBOld(decimal par)
        {
            return Util.ConverterBytes((long)par);
        }

        private void cmdSair_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void cmdExcluir_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult;
            // The question is asked once for the whole selection. If the answer is No, the loop
            // below skips every row and no success message is shown.
            int count = this.dtgrid.SelectedRows.Count;
            if (count.Equals(0))
            {
                MessageBox.Show("Nenhum backup selecionado.", "Backup Online");
                return;
            }
            count = this.dtgrid.SelectedRows.Count;
            if (count.Equals(1))
                dialogResult = MessageBox.Show("Deseja apagar o backup selecionado?", "Backup Online", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            else
                dialogResult = MessageBox.Show("Deseja realmente apagar mais de um backup?", "Backup Online", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            Cursor.Current = Cursors.WaitCursor;
            foreach (DataGridViewRow selectedRow in this.dtgrid.SelectedRows)
            {
                if (dialogResult.Equals(DialogResult.Yes))
                {
                    string msg = "";
                    // New-format backups are deleted on the server and then their S3 objects are
                    // removed. Old-format backups only need the server call in the else branch.
                    if (selectedRow.Cells[5].Value.Equals(false))
                    {
                        // Files and S3 objects are touched only after the server accepts the
                        // deletion and returns an empty message.
                        msg = FrmLista.webservice.ApagarBackup(Program.credenciais, FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].id, Dns.GetHostName(), Environment.UserName, DateTime.Now);
                        if (msg.Equals(""))
                        {
                            FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].dtoarquivos = FrmLista.webservice.CarregarArquivosBackup(Program.credenciais, FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].id);
                            // A fresh dtoS3 makes the first file compare its ids3_linha against
                            // the origin line. A token is then requested unless they already match
                            // with a valid expiration.
                            FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].dtoS3 = new dtoS3();
                            foreach (dtoBackupArquivo dtoarquivo in FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].dtoarquivos)
                            {
                                int ids3Linha = FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].dtolinhaorigem.ids3_linha;
                                // A new session token is requested when the origin line changes or
                                // the current token no longer validates. Later files then reuse
                                // the same token.
                                if (FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].dtoS3.ids3_linha != ids3Linha || !Util.ValidaToken(FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].dtoS3.TokenExpiration))
                                    FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].dtoS3 = FrmLista.webservice.CarregarS3SessionToken(Program.credenciais, ids3Linha, true, true, FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].path);
                                dtoS3 dtoS3 = FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].dtoS3;
                                // An S3 error is logged to the server, and any failure while
                                // logging is ignored. The file loop stops only if no access key
                                // came back; otherwise it tries with the credentials it has.
                                if (!dtoS3.erro.Equals(""))
                                {
                                    try
                                    {
                                        FrmLista.webservice.GravarErro(Program.credenciais, Configs.dtoescritorio.id, FrmLista.lstBackup[Convert.ToInt32(selectedRow.Cells[0].Value)].id, dtoarquivo.id, "Erro: 19 " + dtoS3.erro, Application.ProductVersion);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    if (dtoS3.accesskey.Equals(""))
                                        break;
                                }
                                string ParamS3AccessKey = Program.decode_win_asc(dtoS3.accesskey, out msg);
                                string ParamS3SecretKey = Program.decode_win_asc(dtoS3.secretkey, out msg);
                                string ParamS3Bucket = Program.decode_win_asc(dtoS3.bucket, out msg);
                                string SessionToken = dtoS3.SessionToken;
                                // The object key is the backup's path prefix from the hidden Key
                                // column followed by the file name.
                                string S3key = selectedRow.Cells[6].Value.ToString() + dtoarquivo.nome;
                                // Files whose size check returns 0 or less are not sent a delete.
                                if (!string.IsNullOrEmpty(S3key) && Util.RetornarTamanhoArquivoS3(ParamS3AccessKey, ParamS3SecretKey, ParamS3Bucket, S3key, SessionToken) > 0L)
                                    Util.ExcluirArquivoS3(ParamS3AccessKey, ParamS3SecretKey, ParamS3Bucket, S3key, SessionToken, true);
                            }
                            // The office record is reloaded so the usage label reflects the space
                            // freed by this deletion.
                            Configs.dtoescritorio = FrmLista.webservice.CarregarEscritorio(Program.credenciais, Configs.dtoescritorio);
                            this.lblUsado.Text = "Usados: " + Convert.ToString(FrmLista.ConverteMBOld(Convert.ToDecimal(Configs.dtoescritorio.usado) * 1024m)) + "/" + Convert.ToString(FrmLista.ConverteMBOld(Convert.ToDecimal(Configs.dtoescritorio.limitebkp) * 1024m));
                        }
                    }
                    else
                        msg = FrmLista.webservice.ApagarBackupOld(Program.credenciais, FrmLista.lstBackupOld[Convert.ToInt32(selectedRow.Cells[0].Value)].bkpid, Dns.GetHostName(), Environment.UserName, DateTime.Now);

                    // A row leaves the grid only after its deletion succeeded. The first failure
                    // shows its message and stops processing the remaining rows. The row goes
                    // through its bound DataRow: Mono's Rows.Remove on a bound grid drops a grid
                    // row but keeps the DataRow, and the grid then shows the wrong rows.
                    if (msg.Equals(""))
                    {
                        ((DataRowView)selectedRow.DataBoundItem).Row.Delete();
                        // Counted after the row is removed, so deleting the last remaining row
                        // disables both actions, just as an empty load does.
                        count = this.dtgrid.Rows.Count;
                        if (count.Equals(0))
                        {
                            this.cmdExcluir.Enabled = false;
                            this.cmdRetornar.Enabled = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Erro 30: " + msg, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }
            }
            Cursor.Current = Cursors.Default;
            // The success message appears only when the user confirmed and no row failed, since a
            // failure returns earlier.
            if (dialogResult.Equals(DialogResult.Yes))
                MessageBox.Show("Backup(s) apagado(s) com sucesso.", "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void cmdSeleDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "Selecione o diretório";
            folderBrowserDialog.ShowNewFolderButton = true;
            folderBrowserDialog.ShowDialog();
            // An empty selected path means no folder was chosen, so the current target folder is
            // kept.
            if (folderBrowserDialog.SelectedPath.Equals(""))
                return;
            this.txtDirBackup.Text = folderBrowserDialog.SelectedPath;
        }

        private void cmdRetornar_Click(object sender, EventArgs e)
        {
            if (this.dtgrid.SelectedRows.Count.Equals(0))
            {
                MessageBox.Show("Favor selecionar um backup.", "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Restoring needs exactly one backup. A multi-row selection only shows a warning.
            if (!this.dtgrid.SelectedRows.Count.Equals(1))
            {
                MessageBox.Show("Favor selecionar somente um backup.", "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // An old-format row's Id indexes lstBackupOld, not lstBackup, and FrmDownload restores
            // only new backups from S3.
            else if (this.dtgrid.SelectedRows[0].Cells[5].Value.Equals(true))
            {
                MessageBox.Show(BackupOnlineDD.DDUpDownload.MSG_NENHUM_ARQUIVO_ENCONTRADO, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The file list is loaded right before the restore, so the download form gets the
                // server's current files. The first selected cell's value is used as the lstBackup
                // index.
                FrmLista.lstBackup[Convert.ToInt32(this.dtgrid.SelectedCells[0].Value)].dtoarquivos = FrmLista.webservice.CarregarArquivosBackup(Program.credenciais, FrmLista.lstBackup[Convert.ToInt32(this.dtgrid.SelectedCells[0].Value)].id);
                // The download form is owned by this form, which is then hidden rather than
                // closed.
                new FrmDownload(FrmLista.lstBackup[Convert.ToInt32(this.dtgrid.SelectedCells[0].Value)], this.txtDirBackup.Text)
                {
                    Owner = this
                }.Show();
                this.Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size layout and wires the events. The grid is read-only with full-row
        /// selection, and several rows can be picked with CTRL, as label2 explains. The three
        /// action buttons and the folder button get Click handlers, and the form gets its Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmLista));
            this.lblTitulo = new Label();
            this.groupBox1 = new GroupBox();
            this.txtNome = new TextBox();
            this.txtCodigo = new TextBox();
            this.lblNome = new Label();
            this.lblCodigo = new Label();
            this.dtgrid = new DataGridView();
            this.cmdRetornar = new Button();
            this.cmdSair = new Button();
            this.cmdExcluir = new Button();
            this.cmdSeleDir = new Button();
            this.txtDirBackup = new TextBox();
            this.label1 = new Label();
            this.lblUsado = new Label();
            this.lblVersao = new Label();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dtgrid).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Arial", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(145, 145, 145);
            this.lblTitulo.Location = new System.Drawing.Point(110, 7);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(248, 24);
            this.lblTitulo.TabIndex = 22;
            this.lblTitulo.Text = "Backup Online - Listagem";
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Controls.Add(this.txtCodigo);
            this.groupBox1.Controls.Add(this.lblNome);
            this.groupBox1.Controls.Add(this.lblCodigo);
            this.groupBox1.FlatStyle = FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(3, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(564, 52);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados do Cliente";
            this.txtNome.BackColor = System.Drawing.SystemColors.Window;
            this.txtNome.BorderStyle = BorderStyle.FixedSingle;
            this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.Location = new System.Drawing.Point(213, 22);
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(342, 21);
            this.txtNome.TabIndex = 4;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo.BorderStyle = BorderStyle.FixedSingle;
            this.txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.txtCodigo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo.Location = new System.Drawing.Point(62, 22);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(89, 21);
            this.txtCodigo.TabIndex = 2;
            this.txtCodigo.TextAlign = HorizontalAlignment.Center;
            this.lblNome.AutoSize = true;
            this.lblNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.lblNome.Location = new System.Drawing.Point(160, 24);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(49, 15);
            this.lblNome.TabIndex = 1;
            this.lblNome.Text = "Nome:";
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.lblCodigo.Location = new System.Drawing.Point(3, 28);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(56, 15);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código:";
            this.dtgrid.AllowUserToAddRows = false;
            this.dtgrid.AllowUserToDeleteRows = false;
            this.dtgrid.AllowUserToResizeColumns = false;
            this.dtgrid.AllowUserToResizeRows = false;
            this.dtgrid.BackgroundColor = System.Drawing.Color.White;
            this.dtgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrid.Location = new System.Drawing.Point(4, 103);
            this.dtgrid.Name = "dtgrid";
            this.dtgrid.ReadOnly = true;
            this.dtgrid.RowHeadersVisible = false;
            this.dtgrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgrid.Size = new System.Drawing.Size(564, 277);
            this.dtgrid.TabIndex = 18;
            this.cmdRetornar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.cmdRetornar.Image = (Image)componentResourceManager.GetObject("cmdRetornar.Image");
            this.cmdRetornar.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdRetornar.Location = new System.Drawing.Point(344, 431);
            this.cmdRetornar.Name = "cmdRetornar";
            this.cmdRetornar.Size = new System.Drawing.Size(112, 35);
            this.cmdRetornar.TabIndex = 17;
            this.cmdRetornar.Text = "Retornar";
            this.cmdRetornar.UseVisualStyleBackColor = true;
            this.cmdRetornar.Click += new EventHandler(this.cmdRetornar_Click);
            this.cmdSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.cmdSair.Image = (Image)componentResourceManager.GetObject("cmdSair.Image");
            this.cmdSair.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdSair.Location = new System.Drawing.Point(456, 431);
            this.cmdSair.Name = "cmdSair";
            this.cmdSair.Size = new System.Drawing.Size(112, 35);
            this.cmdSair.TabIndex = 23;
            this.cmdSair.Text = "Sair";
            this.cmdSair.UseVisualStyleBackColor = true;
            this.cmdSair.Click += new EventHandler(this.cmdSair_Click);
            this.cmdExcluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.cmdExcluir.Image = (Image)componentResourceManager.GetObject("cmdExcluir.Image");
            this.cmdExcluir.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdExcluir.Location = new System.Drawing.Point(231, 431);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.Size = new System.Drawing.Size(112, 35);
            this.cmdExcluir.TabIndex = 24;
            this.cmdExcluir.Text = "Excluir";
            this.cmdExcluir.UseVisualStyleBackColor = true;
            this.cmdExcluir.Click += new EventHandler(this.cmdExcluir_Click);
            this.cmdSeleDir.Location = new System.Drawing.Point(534, 401);
            this.cmdSeleDir.Name = "cmdSeleDir";
            this.cmdSeleDir.Size = new System.Drawing.Size(34, 24);
            this.cmdSeleDir.TabIndex = 25;
            this.cmdSeleDir.Text = "...";
            this.cmdSeleDir.UseVisualStyleBackColor = true;
            this.cmdSeleDir.Click += new EventHandler(this.cmdSeleDir_Click);
            this.txtDirBackup.BorderStyle = BorderStyle.FixedSingle;
            this.txtDirBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.txtDirBackup.ForeColor = System.Drawing.Color.Black;
            this.txtDirBackup.Location = new System.Drawing.Point(83, 403);
            this.txtDirBackup.Name = "txtDirBackup";
            this.txtDirBackup.Size = new System.Drawing.Size(448, 21);
            this.txtDirBackup.TabIndex = 6;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(1, 405);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "Salvar em:";
            this.lblUsado.AutoSize = true;
            this.lblUsado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, FontStyle.Bold);
            this.lblUsado.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblUsado.Location = new System.Drawing.Point(2, 436);
            this.lblUsado.Name = "lblUsado";
            this.lblUsado.Size = new System.Drawing.Size(184, 15);
            this.lblUsado.TabIndex = 26;
            this.lblUsado.Text = "Usado: 9999,99 MB / 99 GB";
            this.lblVersao.AutoSize = true;
            this.lblVersao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25f);
            this.lblVersao.Location = new System.Drawing.Point(3, 465);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(69, 12);
            this.lblVersao.TabIndex = 27;
            this.lblVersao.Text = "Versão: 0.0.0.0";
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(2, 383);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(531, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Para selecionar mais de um backup segure a tecla \"CTRL\" e clique nos backups desejados.";
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(572, 40);
            this.panel1.TabIndex = 29;
            this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(6, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(92, 26);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 480);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.lblUsado);
            this.Controls.Add(this.txtDirBackup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdSeleDir);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdSair);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dtgrid);
            this.Controls.Add(this.cmdRetornar);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmLista";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Backup Online";
            this.Load += new EventHandler(this.FrmLista_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.dtgrid).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
