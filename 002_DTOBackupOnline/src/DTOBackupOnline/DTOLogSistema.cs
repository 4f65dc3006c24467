/*
 * Extends the shared log base with a parent log key, a system code and a file count.
 */
namespace DTOBackupOnline
{
    public class DTOLogSistema : DTOLogPadrao
    {
        public string FKLogGerado { get; set; }// FK de LogGerado 
        public int CodSistema { get; set; }
        public int QTDArquivos { get; set; }
    }
}
