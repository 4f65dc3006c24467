namespace Solsatro.ToolKit
{
    /// <summary>
    /// Classe que encapsula variáveis para representação de mascaras e formatos.
    /// </summary>
    public class DDFmMaskedType
    {
        public DDFmMaskedType()
        {
        }

        #region Máscaras
        /// <summary>
        /// Definição da máscara do tipo Numérico
        /// </summary>
        public static string MASK_NUMERIC = "9";
        /// <summary>
        /// Definição da máscara do tipo Alfabético
        /// </summary>
        public static string MASK_ALFABETIC = "&";
        /// <summary>
        /// Definição da máscara do tipo Alfabético e numérico
        /// </summary>
        public static string MASK_ALPHANUMERIC = "%";
        /// <summary>
        /// Definição da máscara do tipo CPF.
        /// </summary>
        public static string MASK_CPF = "999.999.999-99";
        /// <summary>
        /// Definição da quantidade de caracteres de um número CPF.
        /// </summary>
        public static int MASK_CPF_QTD = 11;
        /// <summary>
        /// Definição da quantidade de espaçamento em pixel do CPF.
        /// </summary>
        public static int MASK_CPF_SIZE = 81;
        /// <summary>
        /// Definição da máscara do tipo CNPJ.
        /// </summary>
        public static string MASK_CNPJ = "99.999.999/9999-99";
        /// <summary>
        /// Definição da quantidade de caracteres de um número CNPJ.
        /// </summary>
        public static int MASK_CNPJ_QTD = 14;
        /// <summary>
        /// Definição da quantidade de espaçamento em pixel do CNPJ.
        /// </summary>
        public static int MASK_CNPJ_SIZE = 105;
        public static string MASK_CEP = "99999-999";
        /// <summary>
        /// Definição da quantidade de caracteres de um número CEP.
        /// </summary>
        public static int MASK_CEP_QTD = 8;
        /// <summary>
        /// Definição da quantidade de espaçamento em pixel do CEP.
        /// </summary>
        public static int MASK_CEP_SIZE = 58;
        #endregion
        #region mensagens
        /// <summary>
        /// Mensagem a ser emitida.
        /// </summary>
        public static string MSG_CPF = "CPF inválido.";
        /// <summary>
        /// Mensagem a ser emitida.
        /// </summary>
        public static string MSG_CNPJ = "CNPJ inválido.";
        /// <summary>
        /// Mensagem a ser emitida.
        /// </summary>
        public static string MSG_CEP = "CEP inválido.";
        /// <summary>
        /// Mensagem a ser emitida.
        /// </summary>
        public static string MSG_ACEITA = "\nAceita assim mesmo?";
        #endregion
    }
}
