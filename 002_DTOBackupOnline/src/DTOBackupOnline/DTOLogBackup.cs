namespace DTOBackupOnline
{
    /// <summary>
    /// DTO Para Log de Backup Manuais e Automaticos
    /// </summary>
    public class DTOLogBackup : DTOLogPadrao
    {
        /// <summary>
        /// Which kind of backup or restore this log records.
        /// </summary>
        public OperacaoLog Operacao { get; set; }

        /// <summary>
        /// Held as long, while the system log counts its files as int.
        /// </summary>
        public long QTDSistemas { get; set; }
        public string NomeMaq { get; set; }
        public string NomeUsuarioWindows { get; set; }
        public string CaminhoBackup { get; set; }
        public string HostName { get; set; }
        public string UserName { get; set; }

    }
}
