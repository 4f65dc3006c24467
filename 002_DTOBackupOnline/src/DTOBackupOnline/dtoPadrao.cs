/*
 * Base of every lowercase dto class here, giving each of them a single erro string.
 */
namespace DTOBackupOnline
{
    public class dtoPadrao
    {

        public string erro { get; set; }
    }
}
