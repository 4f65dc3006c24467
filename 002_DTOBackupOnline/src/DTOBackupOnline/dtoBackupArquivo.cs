/*
 * Describes one file of a backup: its parent and download ids, the dtoSistemas it belongs to, and
 * its size as a long. It also holds the name, start and end times, a total time kept as text, a
 * key, a path, a download URL, and host and user names.
 */
using System;

namespace DTOBackupOnline
{
    public class dtoBackupArquivo : dtoPadrao
    {
        public int id { get; set; }
        public int idbackup { get; set; }
        public int iddownload { get; set; }
        public dtoSistemas dtosistema { get; set; }
        public long tamanho { get; set; }
        public string nome { get; set; }
        public string completo { get; set; }
        public string tempototal { get; set; }
        public DateTime datainicio { get; set; }
        public DateTime datafim { get; set; }
        public string key { get; set; }
        public string path { get; set; }
        public string urldownload { get; set; }
        public string hostname { get; set; }
        public string username { get; set; }
    }
}
