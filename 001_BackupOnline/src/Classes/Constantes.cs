using System.Configuration;

namespace BackupOnline.Classes {
    public class Constantes {

        /// <summary>
        /// Host, port, user and sender are fixed in the program. Only the password varies per
        /// installation.
        /// </summary>
        public const string SMTPUrlParaEnvidoDeEmail = "smtp.sendgrid.com";
        public const int SMTPPortaParaEnvidoDeEmail = 587;
        public const string SMTPUsuarioParaEnvidoDeEmail = "apikey";
        // The mail service's key is no part of the program: it is the setting of the same name where
        // the program is installed (App.config).
        public static readonly string SMTPSenhaParaEnvidoDeEmail = ConfigurationManager.AppSettings["SMTPSenhaParaEnvidoDeEmail"];
        public const string SMTPRemetenteParaEnvidoDeEmail = "backup@mail.example";

    }

}
