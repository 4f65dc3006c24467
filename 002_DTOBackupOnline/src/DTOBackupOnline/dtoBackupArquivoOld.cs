/*
 * Describes a file in the older layout, with an int size, a hash and a chunk count. Its dtoItemOld
 * list stays null until something assigns it.
 */
using System.Collections.Generic;

namespace DTOBackupOnline
{
    public class dtoBackupArquivoOld : dtoPadrao
    {
        public int id { get; set; }
        public int idsistema { get; set; }
        public int tamanho { get; set; }
        public string nome { get; set; }
        public string hash { get; set; }
        public int qtdchunk { get; set; }
        public List<dtoBackupItemOld> dtoItemOld { get; set; }
        public dtoSistemas dtosistema { get; set; }

    }
}
