/*
 * Static helpers for the backup: S3 client setup and lookups, local file size and MD5 hash,
 * machine and user names from WMI, key generation, a file-in-use check and a token expiry test.
 * The S3 helpers build a client from a key pair, or from a key pair plus a session token when one
 * is given, and dispose of it before returning. The hash and key formats made here are the ones
 * GerenciamentoLog stores and compares.
 */
using Amazon;
using Amazon.S3;
using DTOBackupOnline;
using System;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BackupOnline.Geral {
    public static class Util {
        /// <summary>
        /// Size of the object in bytes, or 0 when it doesn't exist or the check throws. A non-empty
        /// awsSessionToken is first passed through Program.decode_win_asc, and the result is used
        /// as the session token.
        /// </summary>
        public static long RetornarTamanhoArquivoS3(string keyChave, string pwdChave, string bucket, string nomeArquivo, string awsSessionToken) {
            long tamanho = 0;
            string sessionToken = "";
            string msg = "";
            IAmazonS3 oIAS3Credencias = null;
            if (!string.IsNullOrEmpty(awsSessionToken)) {
                sessionToken = Program.decode_win_asc(awsSessionToken, out msg);
                oIAS3Credencias = Util.getAmazonConfiguracaoSession(keyChave, pwdChave, sessionToken);
            } else {
                oIAS3Credencias = getAmazonConfiguracao(keyChave, pwdChave);
            }
            Amazon.S3.IO.S3FileInfo info = new Amazon.S3.IO.S3FileInfo(oIAS3Credencias, bucket, nomeArquivo);
            try {
                if (info.Exists) {
                    tamanho = info.Length;
                }
            } catch {
                tamanho = 0;
            }
            oIAS3Credencias.Dispose();

            return tamanho;
        }

        /// <summary>
        /// Returns false when the object isn't found or the existence check throws. Otherwise it
        /// deletes the object and, when excluirDiretorioVazio is set and nothing is left in the
        /// object's folder, deletes the folder too.
        /// </summary>
        public static bool ExcluirArquivoS3(string keyChave, string pwdChave, string bucket, string nomeArquivo, string awsSessionToken, bool excluirDiretorioVazio = false) {
            bool retorno = true;
            bool temArquivo = true;
            string sessionToken = "";
            string msg = "";
            IAmazonS3 oIAS3Credencias = null;
            if (!string.IsNullOrEmpty(awsSessionToken)) {
                sessionToken = Program.decode_win_asc(awsSessionToken, out msg);
                oIAS3Credencias = Util.getAmazonConfiguracaoSession(keyChave, pwdChave, sessionToken);
            } else {
                oIAS3Credencias = getAmazonConfiguracao(keyChave, pwdChave);
            }
            Amazon.S3.IO.S3FileInfo info = new Amazon.S3.IO.S3FileInfo(oIAS3Credencias, bucket, nomeArquivo);
            try {
            temArquivo = info.Exists;
            } catch {
                temArquivo = false;
            }

            if (temArquivo) {
                info.Delete();

                if (info.Directory.GetFiles().Length == 0 & excluirDiretorioVazio) {
                   info.Directory.Delete();
                }

            } else {
                retorno = false;
            }
            oIAS3Credencias.Dispose();

            return retorno;
        }

        /// <summary>
        /// Upper bounds are inclusive: up to 1,048,576 bytes shows in KB, up to 1,073,741,824 in
        /// MB, and above that in GB. E.g. 1536 gives 1.50 KB, 1048576 gives 1024.00 KB and 1572864
        /// gives 1.50 MB; N2 uses the current culture's separators.
        /// </summary>
        public static string ConverterBytes(long par) {
            float ParKB = 1024;
            float ParMB = ParKB * 1024;
            float ParGB = ParMB * 1024;
            float var;

            string UM;
            double result;

            float par1 = par;

            if (par <= ParMB) {
                var = par1 / ParKB;
                UM = "KB";
            } else if (par <= ParGB) {
                var = par1 / ParMB;
                UM = "MB";
            } else {
                var = par1 / ParGB;
                UM = "GB";
            }
            result = System.Math.Round(var, 2);
            return string.Format("{0:N2} {1}", result, UM);
        }

        /// <summary>
        /// Client in the SAEast1 region with up to 50 retries and 8-hour request and read/write
        /// timeouts; getAmazonConfiguracaoSession uses the same settings and adds a session token.
        /// </summary>
        public static IAmazonS3 getAmazonConfiguracao(string keyChave, string pwdChave) {
            AmazonS3Config config = new AmazonS3Config();

            config.RegionEndpoint = Amazon.RegionEndpoint.SAEast1;
            config.MaxErrorRetry = 50;
            config.Timeout = TimeSpan.FromHours(8);
            config.ReadWriteTimeout = TimeSpan.FromHours(8);
           
            return new AmazonS3Client(keyChave, pwdChave, config);
        }

        /// <summary>
        /// Returns 0 both for a missing file and for an empty one.
        /// </summary>
        public static long getTamanhoArquivo(string Arquivo) {
            long lTAMANHO = 0;
            if (File.Exists(Arquivo)) {
                FileInfo infArquivo = new FileInfo(Arquivo);
                lTAMANHO = infArquivo.Length;
            }
            return lTAMANHO;
        }

        /// <summary>
        /// Uppercase 32-character hex MD5 of the file's contents, or an empty string when the file
        /// doesn't exist; the file is opened read-only only while it is hashed.
        /// </summary>
        public static string gerarHashArquivo(string Arquivo) {
            string hashArquivo = string.Empty;
            if (File.Exists(Arquivo)) {
                using (MD5 md5Hash = MD5.Create()) {
                    using (FileStream file = File.OpenRead(Arquivo)) {
                        hashArquivo = GetMd5Hash(md5Hash, file);
                    }
                }
            }
            return hashArquivo;
        }

        static string GetMd5Hash(MD5 md5Hash, FileStream input) {
            // Compute the hash of the file contents.
            byte[] data = md5Hash.ComputeHash(input);

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++) {
                // E.g. a byte of 10 becomes 0a here and 0A after ToUpper below.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString().ToUpper();
        }

        /// <summary>
        /// Reads UserName from WMI Win32_ComputerSystem. When WMI returns no object, or the
        /// property is null so that ToString throws, or the value is empty, it falls back to the
        /// Windows identity of the running process.
        /// </summary>
        public static string getNomeUsuario() {
            ManagementObject managementObject = setarWMI();
            string Retorno = string.Empty;
            bool flagUser = true;
            if (managementObject != null) {
                try {
                    Retorno = managementObject["UserName"].ToString();
                } catch {
                    Retorno = string.Empty;
                }
                flagUser = string.IsNullOrEmpty(Retorno);
            }

            if (flagUser) {
                Retorno = WindowsIdentity.GetCurrent().Name;
            }
            return Retorno;
        }

        /// <summary>
        /// Same pattern with the Name property, falling back to Environment.MachineName.
        /// </summary>
        public static string getNomeMaquina() {
            ManagementObject managementObject = setarWMI();
            string Retorno = string.Empty;
            bool flagUser = true;
            if (managementObject != null) {
                try {
                    Retorno = managementObject["Name"].ToString();
                } catch {
                    Retorno = string.Empty;
                }
                flagUser = string.IsNullOrEmpty(Retorno);
            }

            if (flagUser) {
                Retorno = Environment.MachineName;
            }
            return Retorno;
        }

        /// <summary>
        /// First Win32_ComputerSystem instance, or null when the query finds none or throws; both
        /// callers handle null.
        /// </summary>
        private static ManagementObject setarWMI() {
            ManagementObject currentUser = null;
            try {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "Select * from Win32_ComputerSystem"))
                using (ManagementObjectCollection resultado = searcher.Get())
                foreach (ManagementObject env in resultado) {
                    currentUser = env;
                    break;
                }

            } catch {

            }
            return currentUser;
        }

        /// <summary>
        /// Removes the hyphens from a GUID's 32 hex digits, skips the first digit, takes the next
        /// nine, uppercases them and adds an underscore in front. E.g. a1b2c3d4e5... gives
        /// _1B2C3D4E5, ten characters in all, matching the MaxLength of the key columns.
        /// </summary>
        public static string gerarPK_Padrao() {
            string NrPK = Guid.NewGuid().ToString();
            return "_" + NrPK.Replace("-", "").Substring(1, 9).ToUpper();
        }

        /// <summary>
        /// File.Open with FileMode.Open asks for read and write with no sharing, so it throws
        /// IOException while another process holds the file, and that counts as in use; a missing
        /// file counts as free.
        /// </summary>
        public static bool VerificarArquivoUso(string filePath) {
            try {
                if (File.Exists(filePath)) {
                    using (FileStream fs = File.Open(filePath, FileMode.Open)) { }
                }
            } catch (IOException) {
                return true;
            } catch (UnauthorizedAccessException) {
                // No right to write it (read-only or denied): not in use by another process.
                return false;
            }
            return false;
        }

        public static IAmazonS3 getAmazonConfiguracaoSession(string keyChave, string pwdChave, string awsSessionToken) {
            AmazonS3Config config = new AmazonS3Config();

            config.RegionEndpoint = Amazon.RegionEndpoint.SAEast1;
            config.MaxErrorRetry = 50;
            config.Timeout = TimeSpan.FromHours(8);
            config.ReadWriteTimeout = TimeSpan.FromHours(8);
          
            return new AmazonS3Client(keyChave, pwdChave, awsSessionToken, config);

        }

        /// <summary>
        /// True only when expiry is more than 30 minutes away: 45 minutes left gives true, while 30
        /// minutes or less gives false, and any exception also gives false.
        /// </summary>
        public static bool ValidaToken(DateTime TokenExpiration) {
            try {
                // The whole date and time count, in UTC, whatever Kind the service's value has.
                DateTime tokenDateExpiration = TokenExpiration.ToUniversalTime();
                DateTime tokenDateNow = DateTime.UtcNow;

                TimeSpan diferenca = tokenDateExpiration - tokenDateNow;

                return (diferenca.TotalMinutes > 30);
            }
            catch(Exception)
            {
                return false;
            }
        }

    }
}
