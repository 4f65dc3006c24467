using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(SaveFileDialog))]
    public class FmSaveFileDialog : Component
    {
        public string  salvarArquivo()
        {
            return salvarArquivo(FmFiltroArquivo.TodosArquivos,"","");
        }

        public string salvarArquivo(FmFiltroArquivo tipoArquivo)
        {
            return salvarArquivo(tipoArquivo,"","");
        }

        public string  salvarArquivo(FmFiltroArquivo tipoArquivo,string nomeArquivo)
        {
            return salvarArquivo(tipoArquivo,nomeArquivo,"");
        }

        public string  salvarArquivo(FmFiltroArquivo tipoArquivo,string nomeArquivo,string diretorioInicial)
        {
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.Filter = FmFiltroArquivoDados.getFiltroArquivo(tipoArquivo);
            dlg.FileName = nomeArquivo;
            dlg.AddExtension = true;
            // Puts the process's current directory back after the dialog closes.
            dlg.RestoreDirectory = true;
            dlg.Title = "Aonde você quer salvar o arquivo?";

            // An empty diretorioInicial leaves InitialDirectory unset, while a null one throws on
            // Equals.
            if (!diretorioInicial.Equals(""))
                dlg.InitialDirectory = diretorioInicial;
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            return "";
        }

    }
}
