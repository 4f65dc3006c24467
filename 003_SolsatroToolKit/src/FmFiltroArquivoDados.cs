/*
 * Maps each file type to the filter string a file dialog expects: a label, a pipe, then the
 * extension patterns separated by semicolons. Any value not listed falls back to all files.
 */
namespace Solsatro.ToolKit
{
    /// <summary>
    /// Filtros dos diálogos de arquivo (FmSaveFileDialog) para cada FmFiltroArquivo.
    /// </summary>
    public static class FmFiltroArquivoDados
    {
        /// <summary>
        /// Returns a single label|pattern pair.
        /// </summary>
        public static string getFiltroArquivo(FmFiltroArquivo tipoArquivo)
        {
            switch (tipoArquivo)
            {
                case FmFiltroArquivo.PDF: return "Arquivos PDF (*.pdf)|*.pdf";
                case FmFiltroArquivo.XLS: return "Planilhas do Excel (*.xls)|*.xls";
                case FmFiltroArquivo.XML: return "Arquivos XML (*.xml)|*.xml";
                case FmFiltroArquivo.HTML: return "Páginas HTML (*.html;*.htm)|*.html;*.htm";
                case FmFiltroArquivo.TXT: return "Arquivos de texto (*.txt)|*.txt";
                case FmFiltroArquivo.DOC: return "Documentos do Word (*.doc)|*.doc";
                case FmFiltroArquivo.PPS: return "Apresentações do PowerPoint (*.pps)|*.pps";
                // Five extensions share one entry, so the dialog matches any of them under a
                // single label.
                case FmFiltroArquivo.Imagens: return "Imagens (*.bmp;*.jpg;*.jpeg;*.gif;*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
                case FmFiltroArquivo.DLL: return "Bibliotecas (*.dll)|*.dll";
                case FmFiltroArquivo.SQL: return "Scripts SQL (*.sql)|*.sql";
                default: return "Todos os arquivos (*.*)|*.*";
            }
        }
    }
}
