/*
 * Shared constants for the phone field: each format has a mask, the digit count that triggers
 * auto-advance, and a control width in pixels.
 */
namespace Solsatro.ToolKit {
    public class DDFmTelefone {
        public static string MASK_NUMERIC = "9";
        public static string MASK_ALFABETIC = "&";
        public static string MASK_ALPHANUMERIC = "%";
        /// <summary>
        /// FmTelefone turns each 9 of a mask into this character to build its fill template.
        /// </summary>
        public static string MASK_PADRAO = "#";
        public static string MASK_TELEFONE = "99999-9999";
        public static int MASK_TELEFONE_QTD = 9;
        public static string MASK_DDD = "999";
        public static int MASK_DDD_QTD = 3;
        public static string MASK_DDI = "999";
        public static int MASK_DDI_QTD = 3;

        public static int MASK_TELEFONE_SIZE = 65;
        public static int MASK_DDD_SIZE = 25;
        public static int MASK_DDI_SIZE = 25;

    }
}
