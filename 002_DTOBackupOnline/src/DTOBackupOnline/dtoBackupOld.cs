/*
 * Describes a backup in the older layout, with an int total size that caps at int.MaxValue bytes,
 * a dtoFTP, and a file list that is null until set.
 */
using System;
using System.Collections.Generic;

namespace DTOBackupOnline
{
    public class dtoBackupOld : dtoPadrao
    {
        public int bkpid { get; set; }
        public DateTime bkpdtinicio { get; set; }
        public int bkpqtdarquivos { get; set; }
        public int bkptamtotal { get; set; }
        public string bkppath { get; set; }

        public dtoFTP dtoFtp { get; set; }
        public List<dtoBackupArquivoOld> dtoArquivosOld { get; set; }
    }
}
