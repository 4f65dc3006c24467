using System.Drawing;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Imagens embutidas na biblioteca, em Resources\ (nome do recurso "Solsatro.ToolKit.Resources." + arquivo).
    /// </summary>
    public class Utilitarios
    {
        /// <summary>
        /// Retorna a imagem embutida de nome <paramref name="nomeArquivo"/>, ex.: "Primeiro16.png".
        /// </summary>
        public static Image getImageResources(string nomeArquivo)
        {
            return new Bitmap(typeof(Utilitarios).Assembly.GetManifestResourceStream("Solsatro.ToolKit.Resources." + nomeArquivo));
        }
    }
}
