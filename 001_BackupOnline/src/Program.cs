using BackupOnline.WSBackupOnline;
using System;
using System.Configuration;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BackupOnline
{
    /// <summary>
    /// Starts Backup Online: loads the office and the line named in the settings from the web
    /// service into Configs, then shows the backup list. Started with the path of the XML list of
    /// a new backup's files, it first frees the room they need (frmLiberarEspaco).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The SOAP header that every call to the web service carries: the service user of the
        /// settings.
        /// </summary>
        public static Credenciais credenciais;

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // FrmLista calls the web service synchronously on the UI thread. Under Mono the HTTP
            // channel posts its completion to the thread's synchronization context, so with the
            // Windows Forms one installed that call waits on itself forever.
            if (Type.GetType("Mono.Runtime") != null) WindowsFormsSynchronizationContext.AutoInstall = false;
            Program.credenciais = new Credenciais { usuario = ConfigurationManager.AppSettings["Usuario"], senha = ConfigurationManager.AppSettings["Senha"] };
            int codigo, idlinha;
            if (!int.TryParse(ConfigurationManager.AppSettings["CodigoEscritorio"], out codigo) || !int.TryParse(ConfigurationManager.AppSettings["IdLinha"], out idlinha))
            {
                MessageBox.Show("Escritório e linha não configurados.", "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Service1SoapClient webservice;
            try
            {
                webservice = new Service1SoapClient();
                Configs.dtoescritorio = webservice.CarregarEscritorio(Program.credenciais, new dtoEscritorio { codigo = codigo });
                Configs.dtolinhaorigem = webservice.CarregarLinha(Program.credenciais, idlinha);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível acessar o serviço do Backup Online: " + ex.Message, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string erro = Configs.dtoescritorio.erro + Configs.dtolinhaorigem.erro;
            if (!erro.Equals(""))
            {
                MessageBox.Show(erro, "Backup Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (args.Length > 0)
                LiberarEspaco(args[0], webservice);
            Application.Run(new FrmLista());
        }

        /// <summary>
        /// Frees the room that the files of the XML list (a new backup's) need, deleting the
        /// oldest backups (frmLiberarEspaco), then reloads the office's used space.
        /// </summary>
        public static void LiberarEspaco(string arquivoXML, Service1SoapClient webservice)
        {
            // The form's BackgroundWorker reports to the thread's synchronization context: under
            // Mono, where none is installed (see Main), it gets the Windows Forms one meanwhile.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            new frmLiberarEspaco(Program.credenciais, arquivoXML, webservice).ShowDialog();
            SynchronizationContext.SetSynchronizationContext(null);
            Configs.dtoescritorio = webservice.CarregarEscritorio(Program.credenciais, Configs.dtoescritorio);
        }

        /// <summary>
        /// Reads the S3 access key, secret key, bucket and session token as the web service sends
        /// them: each character as its code (0 to 255) in three decimal digits, "065066049" for
        /// "AB1". msg is "" on success, else the error, and then "" is returned.
        /// </summary>
        public static string decode_win_asc(string texto, out string msg)
        {
            StringBuilder decodificado = new StringBuilder();
            msg = "";
            for (int i = 0; i < texto.Length; i += 3)
            {
                int codigo;
                if (i + 3 > texto.Length || !int.TryParse(texto.Substring(i, 3), System.Globalization.NumberStyles.None, null, out codigo) || codigo > 255)
                {
                    msg = "Chave do S3 em formato inválido.";
                    return "";
                }
                decodificado.Append((char)codigo);
            }
            return decodificado.ToString();
        }
    }
}
