/*
 * Defines two int-backed enums, one for the status of log entries and one for the kind of
 * operation a backup log records.
 */
using System;

namespace DTOBackupOnline
{
    /// <summary>
    /// Enum do Status da Operação dos Logs
    /// </summary>
    public enum StatusLog
    {
        /// <summary>
        /// States from ERRO down are negative, and NAOCONCLUIDO is -1, so a test such as
        /// (int)status &lt; 0 picks out every state below NAOINICIADO.
        /// </summary>
        ARQUIVONAOGERADODIANTERIOR = -10,
        ARQUIVOTAMANHOMENOR = -9,
        ARQUIVOENVIADOINCOMPLETO = -8,
        LIMITEARMAZENAMENTO = -7,
        NENHUMSISTEMACFG = -6,
        ARQUIVONAOGERADO = -5,
        BKPONLINENAOCONFIGURADO = -4,
        AUTOBKPNAOCONFIGURADO = -3,
        ERRO = -2,
        NAOCONCLUIDO = -1,
        /// <summary>
        /// As the zero value, this is what a StatusLog field holds until it is set, for example
        /// status on a new DTOLogPadrao.
        /// </summary>
        NAOINICIADO = 0,
        REALIZANDO = 1,
        SUCESSO = 2,
        PARCIALMENTE = 3        
    }

    /// <summary>
    /// Enum de Operação do Log
    /// </summary>
    public enum OperacaoLog
    {
        /// <summary>
        /// Numbering starts at 1, so an unset OperacaoLog, such as a fresh DTOLogBackup.Operacao,
        /// reads as 0, which has no named member.
        /// </summary>
        BACKUPMANUAL = 1,
        BACKUPAUTOMATICO = 2,
        BACKUPSQLMANUAL = 3,
        BACKUPSQLAUTOMATICO = 4,
        RETORNOBACKUP = 5,
        RETORNOBACKUPSQL = 6,
        BACKUPONLINE = 7
    }
}
