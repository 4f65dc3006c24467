/*
 * Holds, for four toolbar commands, a control name, a caption, a tooltip text and an image file
 * name as public static strings grouped per command. The fields are neither readonly nor const, so
 * any code may reassign them, and every later reader sees the new value.
 */
namespace Solsatro.ToolKit
{
    public class DDFmControlBar
    {
        //Vídeo
        public static string VIDEO_NAME = "cmdVideo";
        public static string VIDEO_CAPTION = "";
        public static string VIDEO_TOOLTIP = "Clique aqui para visualizar o(s) vídeo(s) Treinamento";
        /// <summary>
        /// Image entries are bare file names; no path is built here.
        /// </summary>
        public static string VIDEO_IMAGE = "Video.png";

        //IMprimir vídeo
        public static string IMPRIMIR_NAME = "cmdImprimir";
        public static string IMPRIMIR_CAPTION = "";
        public static string IMPRIMIR_TOOLTIP = "Imprimir o relatório em vídeo";
        public static string IMPRIMIR_IMAGE = "imprimir.png";

        //Parâmetros do módulo
        public static string CONFIG_NAME = "cmdConfig";
        public static string CONFIG_CAPTION = "";
        public static string CONFIG_TOOLTIP = "Define as configurações iniciais de exibição de dados";
        public static string CONFIG_IMAGE = "config.png";

        //e-CRM
        public static string ECRM_NAME = "cmdEcrm";
        public static string ECRM_CAPTION = "";
        public static string ECRM_TOOLTIP = "e-CRM";
        public static string ECRM_IMAGE = "ecrm.png";
    }

}
