namespace BackupOnline.Classes {
    public class Constantes {

        public const string SMTPUrlParaEnvidoDeEmail = "smtp.sendgrid.com";
        public const int SMTPPortaParaEnvidoDeEmail = 587;
        public const string SMTPUsuarioParaEnvidoDeEmail = "apikey";
        public const string SMTPSenhaParaEnvidoDeEmail = "<SENDGRID_API_KEY>";
        public const string SMTPRemetenteParaEnvidoDeEmail = "backup@mail.example";

    }

}
