/*
 * Extends the shared log base with one file's name, size and hash, kept next to the size and hash
 * recorded for its upload.
 */
namespace DTOBackupOnline
{
    public class DTOLogArquivo : DTOLogPadrao
    {
        public string FKSistema { get; set; }//FK de sistema
        public string NomeArquivo { get; set; }
        public long Tamanho { get; set; }
        public string Hash { get; set; }
        public string HashUpload { get; set; }
        public long TamanhoUpload { get; set; }
    }
}
