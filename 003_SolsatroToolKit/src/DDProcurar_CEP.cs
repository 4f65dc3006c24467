/*
 * Holds shared public static strings: a host name, a web address, address label texts and the
 * element names td and font. The fields are neither const nor readonly, so any code can reassign
 * them while the program runs.
 */
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    public class DDProcurar_CEP
    {
        public DDProcurar_CEP()
        {
        }

        //O site para verificar conexão.
        public static string SITE_VERIFICAR_CONEXAO_INTERNET = "www.google.com";
        public static string SITE_CORREIOS = "http://www.buscacep.correios.com.br/";
        public static string TAG_LOGRADOURO = "Logradouro:";
        public static string TAG_BAIRRO = "Bairro:";
        public static string TAG_LOCALIDADE = "Localidade / UF:";
        public static string TAG_CEP = "CEP:";
        /// <summary>
        /// Each label must match its text exactly, including accents, spaces and the trailing
        /// colon.
        /// </summary>
        public static string TAG_PROCURAR_CEP = "Bloco de Endereçamento";
        public static string TAG_PROCURAR_TD = "td";
        public static string TAG_PROCURAR_FONT = "font";
    }
}
