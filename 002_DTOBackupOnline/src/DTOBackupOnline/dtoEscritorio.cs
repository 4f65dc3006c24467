/*
 * Holds one record's id, code, razaosocial, active flag as text, two limits, a used amount and a
 * dtoS3. Its data field is a string, so it must be parsed before any date comparison.
 */
namespace DTOBackupOnline
{
    public class dtoEscritorio : dtoPadrao
    {
        public int id { get; set; }
        public int codigo { get; set; }
        public string razaosocial { get; set; }
        public string ativo { get; set; }
        public int limitebkp { get; set; }
        public int usado { get; set; }
        public dtoS3 dtoS3 { get; set; }

        public string data { get; set; }
        public int codigoproduto { get; set; }
        public int limitepersona { get; set; }
    }
}
