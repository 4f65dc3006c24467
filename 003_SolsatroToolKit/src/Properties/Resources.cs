/*
 * Exposes the library's embedded images as static properties that read the resource again on every
 * get, so each call builds a new Bitmap or Icon.
 */
using System.Drawing;

namespace Solsatro.ToolKit.Properties
{
    /// <summary>
    /// Imagens da biblioteca, lidas dos arquivos embutidos em Resources\ (placeholders em branco).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The cast holds because getImageResources builds a Bitmap from the stream named
        /// "Solsatro.ToolKit.Resources." plus the file name.
        /// </summary>
        internal static Bitmap ajuda16 { get { return (Bitmap)Utilitarios.getImageResources("ajuda16.png"); } }
        internal static Bitmap ajuda16_Disable { get { return (Bitmap)Utilitarios.getImageResources("ajuda16_Disable.png"); } }
        internal static Bitmap calc { get { return (Bitmap)Utilitarios.getImageResources("calc.png"); } }
        internal static Bitmap calendario { get { return (Bitmap)Utilitarios.getImageResources("calendario.png"); } }
        internal static Bitmap Cancelar16 { get { return (Bitmap)Utilitarios.getImageResources("Cancelar16.png"); } }
        internal static Bitmap carregando1 { get { return (Bitmap)Utilitarios.getImageResources("carregando1.png"); } }
        internal static Bitmap CopiarInternet16 { get { return (Bitmap)Utilitarios.getImageResources("CopiarInternet16.png"); } }
        internal static Bitmap img96x9632bits { get { return (Bitmap)Utilitarios.getImageResources("img96x9632bits.png"); } }

        internal static Icon AjudaIcone
        {
            // The icon does not go through Utilitarios; it opens the manifest stream itself, using
            // the full resource name.
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("Solsatro.ToolKit.Resources.AjudaIcone.ico")); }
        }
    }
}
