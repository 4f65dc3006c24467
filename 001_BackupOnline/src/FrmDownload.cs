using BackupOnline.WSBackupOnline;
using System.Windows.Forms;

namespace BackupOnline
{
    /// <summary>
    /// Restores one backup's files into a folder (FrmLista's "Retornar"). For now only the form
    /// that FrmLista opens: the restore itself is still to be written.
    /// </summary>
    public class FrmDownload : Form
    {
        public FrmDownload(dtoBackup dtobackup, string pasta)
        {
        }
    }
}
