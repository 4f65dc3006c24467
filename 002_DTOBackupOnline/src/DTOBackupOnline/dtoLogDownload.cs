/*
 * Records one download: the dtoEscritorio, dtoSistemas and dtoBackupArquivo involved, with the
 * total time and the start and end dates all kept as strings.
 */
namespace DTOBackupOnline
{
    public class dtoLogDownload : dtoPadrao
    {
        public int id { get; set; }
        public dtoEscritorio dtoConfigs { get; set; }
        public dtoSistemas dtoSistemas { get; set; }
        public dtoBackupArquivo dtoBackupArquivo { get; set; }
        public string tempoTotal { get; set; }
        public string dataInicial { get; set; }
        public string dataFinal { get; set; }
    }
}
