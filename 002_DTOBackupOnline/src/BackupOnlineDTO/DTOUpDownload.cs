/*
 * Carries the progress of one transfer: sizes, percentages and times for the current file and for
 * the whole run, plus speed, a message and an error. Every value is a string, so any arithmetic
 * must parse it first.
 */
namespace BackupOnlineDTO
{
    public class DTOUpDownload
    {
        public string fileHash { get; set; }
        public string fileName { get; set; }
        public string fileSizeSent { get; set; }
        public string fileSize { get; set; }
        public string fileETA { get; set; }
        public string filePerc { get; set; }
        public string totalFilesSize { get; set; }
        public string totalFilesSizeSent { get; set; }
        public string totalETA { get; set; }
        public string totalPassedTime { get; set; }
        public string totalPerc { get; set; }
        public string speedy { get; set; }
        public string msg { get; set; }
        public string erro { get; set; }
    }
}
