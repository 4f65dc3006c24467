/*
 * Holds string constants for the four record navigation buttons: first, previous, next and last.
 * Each button has a name, a caption, a tooltip and an image file name. The class has no state or
 * methods.
 */
using System;


namespace Solsatro.ToolKit {
    public class DDFmNavBar {

        #region Botões

        public const String PRIMEIRO_NAME = "cmdPrimeiro";
        /// <summary>
        /// The ampersand in each caption marks the letter after it as the button's keyboard access
        /// key, so this button responds to Alt+I.
        /// </summary>
        public const String PRIMEIRO_CAPTION = "Pr&imeiro";
        public const String PRIMEIRO_TOOLTIP = "Primeiro registro";
        public const String PRIMEIRO_IMAGE = "Primeiro16.png";

        public const String ANTERIOR_NAME = "cmdAnterior";
        public const String ANTERIOR_CAPTION = "&Anterior";
        public const String ANTERIOR_TOOLTIP = "Registro anterior";
        public const String ANTERIOR_IMAGE = "Anterior16.png";

        public const String PROXIMO_NAME = "cmdProximo";
        public const String PROXIMO_CAPTION = "&Próximo";
        public const String PROXIMO_TOOLTIP = "Próximo registro";
        public const String PROXIMO_IMAGE = "Proximo16.png";

        public const String ULTIMO_NAME = "cmdUltimo";
        public const String ULTIMO_CAPTION = "&Último";
        public const String ULTIMO_TOOLTIP = "Último registro";
        public const String ULTIMO_IMAGE = "Ultimo16.png";

        #endregion
    }
}
