/*
 * Shared layout settings for the button bar: its height, button size, spacing and count. For each
 * of six actions it also holds a caption, a tooltip and an image file name. Each caption marks one
 * letter with an ampersand as its access key, and the six letters differ. The fields are static
 * and writable, so a change made at run time is seen by every later reader.
 */
using System.Drawing;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Medidas, captions, tooltips e imagens dos botões do FmButtonBar.
    /// </summary>
    public class DDFmButtonBar
    {
        public static int ALTURA_PADRAO = 40;
        /// <summary>
        /// A Point is used here as a width and height: 55 wide and 36 tall, which is 4 pixels
        /// shorter than ALTURA_PADRAO.
        /// </summary>
        public static Point TAMANHO_BOTAO = new Point(55, 36);
        /// <summary>
        /// Matches the six actions defined below, from Novo to Sair.
        /// </summary>
        public static int QTD_BOTOES_SEM_VIDEO_TREINAMENTO = 6;
        public static int ESPACAMENTO_BOTOES = 2;

        //Novo
        public static string NOVO_CAPTION = "&Novo";
        public static string NOVO_TOOLTIP = "Incluir um novo registro";
        public static string NOVO_IMAGE = "Novo16.png";

        //Alterar
        public static string ALTERAR_CAPTION = "Al&terar";
        public static string ALTERAR_TOOLTIP = "Alterar o registro atual";
        public static string ALTERAR_IMAGE = "Alterar16.png";

        //Excluir
        public static string EXCLUIR_CAPTION = "E&xcluir";
        public static string EXCLUIR_TOOLTIP = "Excluir o registro atual";
        public static string EXCLUIR_IMAGE = "Excluir16.png";

        //Gravar
        public static string GRAVAR_CAPTION = "&Gravar";
        public static string GRAVAR_TOOLTIP = "Gravar o registro";
        public static string GRAVAR_IMAGE = "Gravar16.png";

        //Cancelar
        public static string CANCELAR_CAPTION = "&Cancelar";
        public static string CANCELAR_TOOLTIP = "Cancelar a edição do registro";
        public static string CANCELAR_IMAGE = "Cancelar16.png";

        //Sair
        public static string SAIR_CAPTION = "&Sair";
        public static string SAIR_TOOLTIP = "Fechar a tela";
        public static string SAIR_IMAGE = "Sair16.png";
    }
}
