/*
 * Holds process-wide static settings and the current office and origin-line records; the
 * space-freeing dialog reads the office's used space, backup limit and id from here.
 */
using System.Windows.Forms;
using BackupOnline.WSBackupOnline;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon;
using System.Management;

namespace BackupOnline
{
	public static class Configs
	{
		public static string tipoacesso { get; set; }
		public static string automatico { get; set; }
		public static string backups { get; set; }
		public static string emails { get; set; }
		public static string versaoessenciais { get; set; }
		public static dtoEscritorio dtoescritorio;
		public static dtoLinha dtolinhaorigem;
	}

	
}
