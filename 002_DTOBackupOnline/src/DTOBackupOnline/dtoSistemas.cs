/*
 * Describes one entry with an id, a code, a sistema name and a key, plus a reference back to a
 * dtoLinha.
 */
namespace DTOBackupOnline
{
    public class dtoSistemas : dtoPadrao
    {
        public int id { get; set; }
        public int codigo { get; set; }
        public string sistema { get; set; }
        public string chave { get; set; }

        public dtoLinha dtolinha { get; set; }
    }
}
