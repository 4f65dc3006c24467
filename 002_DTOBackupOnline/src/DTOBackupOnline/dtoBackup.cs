/*
 * Describes one backup run: ids, start and end times, file count, total size, several flags kept
 * as text, an origin dtoLinha, a dtoS3, and host and user names. Its files are held in
 * dtoarquivos.
 */
using System;
using System.Collections.Generic;

namespace DTOBackupOnline
{
    public class dtoBackup : dtoPadrao
    {
        /// <summary>
        /// A public field, not a property, created empty with each instance, so callers can Add to
        /// it without checking for null.
        /// </summary>
        public List<dtoBackupArquivo> dtoarquivos = new List<dtoBackupArquivo>();

        public int id { get; set; }
        public int idescritorio { get; set; }
        public DateTime dtinicio { get; set; }
        public int qtdarquivos { get; set; }
        /// <summary>
        /// A long, so totals past int.MaxValue bytes (about 2 GB) fit, unlike the int size in
        /// dtoBackupOld.
        /// </summary>
        public long tamarquivo { get; set; }
        public string automatico { get; set; }
        public string completo { get; set; }
        public DateTime dtfim { get; set; }
        public string path { get; set; }
        public string excluido { get; set; }
        public string versaobo { get; set; }
        public dtoLinha dtolinhaorigem { get; set; }
        public string hostname { get; set; }
        public dtoS3 dtoS3 { get; set; }
        public string username { get; set; }
    }
}
