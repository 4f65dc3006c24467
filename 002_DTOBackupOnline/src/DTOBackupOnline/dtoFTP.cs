/*
 * Carries fields named after most of the DDFtp columns, with passivo kept as text that can hold
 * DDFtp.PASSIVO_ATIVO or PASSIVO_DESATIVADO. It has no field for the webservice or unidade
 * columns.
 */
namespace DTOBackupOnline
{
    public class dtoFTP :dtoPadrao
    {
        public int id { get; set; }
        public string dominio { get; set; }
        public string usuario { get; set; }
        public string senha { get; set; }
        public string pasta { get; set; }
        public string passivo { get; set; }
        public int porta { get; set; }
        public int timeout { get; set; }
        public int tentativas { get; set; }

        public int idescritorio { get; set; }
    }
}
