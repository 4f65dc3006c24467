/*
 * Holds one older-layout item as a name, a hash and a path.
 */
namespace DTOBackupOnline
{
    public class dtoBackupItemOld : dtoPadrao
    {
        public string nome { get; set; }
        public string hash { get; set; }
        public string path { get; set; }
    }
}
