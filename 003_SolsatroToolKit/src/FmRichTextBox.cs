using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.richtextbox.bmp")]
    public class FmRichTextBox : RichTextBox
    {
        //tamanho que o conteúdo carregado pede, avisado pelo próprio campo
        Size tamanhoConteudo = Size.Empty;

        //carrega o texto (RTF ou texto simples) de um stream
        public void carregarRTF(Stream arquivo, RichTextBoxStreamType tipo)
        {
            //o campo precisa existir (mesmo invisível) para avisar o tamanho do conteúdo
            if (!IsHandleCreated) CreateHandle();
            LoadFile(arquivo, tipo);
        }

        protected override void OnContentsResized(ContentsResizedEventArgs e)
        {
            base.OnContentsResized(e);
            tamanhoConteudo = e.NewRectangle.Size;
        }

        //desenha o conteúdo do campo em uma imagem do tamanho do conteúdo (ou do campo)
        public Image criarImagem()
        {
            Size tamanho = tamanhoConteudo.IsEmpty ? ClientSize : tamanhoConteudo;
            Bitmap imagem = new Bitmap(tamanho.Width, tamanho.Height);
            RichTextBox campo = this;
            RtfToPicture.RTFtoBitmap(ref campo, ref imagem);
            return imagem;
        }
    }
}
