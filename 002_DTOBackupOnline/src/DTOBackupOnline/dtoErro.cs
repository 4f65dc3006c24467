/*
 * Adds an integer id and a description to dtoPadrao's erro text.
 */
namespace DTOBackupOnline
{
    public class dtoErro : dtoPadrao
    {
        public int id { get; set; }
        public string descricao { get; set; }

    }
}
