/*
 * Declares only string constants: the name of a table, the names of its eleven columns, and the
 * two one-letter values the passive column takes.
 */
namespace BackupOnlineDD
{
    public class DDFtp
    {
        //Nomenclatura de Tabelas e Campos
        public const string NOME_TABELA = "tblFtps";
        public const string CAMPO_ID = "id_ftp";
        public const string CAMPO_DOMINIO = "dominio_ftp";
        public const string CAMPO_USUARIO = "usuario_ftp";
        public const string CAMPO_SENHA = "senha_ftp";
        public const string CAMPO_PASTA = "pasta_ftp";
        public const string CAMPO_PASSIVO = "passivo_ftp";
        public const string CAMPO_PORTA = "porta_ftp";
        public const string CAMPO_TIMEOUT = "timeout_ftp";
        public const string CAMPO_MAX_TENTATIVAS = "maxtentativas_ftp";
        public const string CAMPO_WEBSERVICE = "webservice_ftp";
        public const string CAMPO_UNIDADE = "unidade_ftp";

        /// <summary>
        /// The passive flag is stored as text, not as a boolean, so any code that writes or
        /// compares CAMPO_PASSIVO must use exactly these two strings; dtoFTP.passivo is a string
        /// that can hold them.
        /// </summary>
        public const string PASSIVO_ATIVO = "V";
        public const string PASSIVO_DESATIVADO = "F";
    }
}
