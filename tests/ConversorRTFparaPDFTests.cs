/*
 * Tests ConversorRTFparaPDF.converterRTF in two ways. The first runs it into DocumentoGravado,
 * whose captured Paragraph objects expose fonts, colours, alignment, indents and lists. The second
 * runs it through a real PdfWriter and reads the bytes back with PdfReader to check text order,
 * colour operators, fonts and page breaks. Both paths first rewrite line endings to \r\n through
 * ComoDoRichTextBox. The itext alias picks which referenced iTextSharp assembly supplies these
 * types.
 */
extern alias itext;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using itext::iTextSharp.text;
using itext::iTextSharp.text.pdf;
using Solsatro.ToolKit.Funcoes;
using Xunit;

namespace BackupOnline.Tests
{
    public class ConversorRTFparaPDFTests
    {
        /// <summary>
        /// Font 0 is Helvetica and font 1 is Courier. The colour table opens with an empty entry,
        /// so \cf1 is red (255,0,0), \cf2 is blue (0,0,255) and \cf0 is the default.
        /// </summary>
        private const string Cabecalho = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1046{\fonttbl{\f0\fswiss\fcharset0 Helvetica;}{\f1\fmodern\fcharset0 Courier;}}
{\colortbl ;\red255\green0\blue0;\red0\green0\blue255;}
{\*\generator Msftedit 5.41.21.2509;}\viewkind4\uc1";

        private const string Exemplo = Cabecalho + @"\pard\f0\fs24 Normal \b negrito\b0  \i it\'e1lico\i0  \ul sublinhado\ulnone  fim\par
\f1 Courier \cf1 vermelho\cf0  \cf2 azul\cf0  preto\par
\pard\qc\f0 Centro\par
\pard\qr Direita\par
\pard\li720 Recuado\par
\pard{\pntext\f0 \'b7\tab}{\*\pn\pnlvlblt\pnf0\pnindent0{\pntxtb\'b7}}\fi-360\li720 Primeiro item\par
{\pntext\f0 \'b7\tab}Segundo item\par
\pard Depois\par
}";

        // Records what the converter adds, over a document that has no writer.
        private class DocumentoGravado : Document
        {
            /// <summary>
            /// Paragraphs are kept in the order the converter adds them; other elements are passed
            /// on but not recorded.
            /// </summary>
            public readonly List<Paragraph> Paragrafos = new List<Paragraph>();

            public override bool Add(IElement element)
            {
                if (element is Paragraph) Paragrafos.Add((Paragraph)element);
                // Delegating to Document gives the converter the same return value that a plain
                // document would.
                return base.Add(element);
            }
        }

        // A rich text box ends the RTF's lines with \r\n, which the converter drops.
        private static string ComoDoRichTextBox(string rtf)
        {
            // All \r\n are collapsed to \n before every \n is widened, so text that already uses
            // \r\n does not become \r\r\n.
            return rtf.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        private static List<Paragraph> Converter(string rtf)
        {
            DocumentoGravado doc = new DocumentoGravado();
            doc.Open();
            new ConversorRTFparaPDF().converterRTF(ComoDoRichTextBox(rtf), doc);
            return doc.Paragrafos;
        }

        private static byte[] ConverterEmPdf(string rtf)
        {
            MemoryStream pdf = new MemoryStream();
            Document doc = new Document(PageSize.A4);
            // The writer is registered before Open so that the document's output goes to the
            // stream; Close flushes the finished PDF into it before ToArray reads it.
            PdfWriter.GetInstance(doc, pdf);
            doc.Open();
            new ConversorRTFparaPDF().converterRTF(ComoDoRichTextBox(rtf), doc);
            doc.Close();
            return pdf.ToArray();
        }

        private static Chunk Palavra(IEnumerable<Paragraph> paragrafos, string palavra)
        {
            // Returns the first chunk, across all paragraphs in order, whose trimmed text equals
            // the word; First throws if the word is absent, which fails the test.
            return paragrafos.SelectMany(p => p.Chunks).First(c => c.Content.Trim() == palavra);
        }

        private static IEnumerable<string> Fontes(PdfReader leitor, int pagina)
        {
            // Reads the page's /Resources /Font dictionary and yields each font's /BaseFont name,
            // such as /Helvetica-Bold.
            PdfDictionary fontes = leitor.GetPageN(pagina).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Font);
            return fontes.Keys.Select(k => fontes.GetAsDict(k).GetAsName(PdfName.Basefont).ToString());
        }

        [Fact]
        public void ConverterRTF_PdfTemOTextoComOsEstilosEmOrdem()
        {
            PdfReader leitor = new PdfReader(ConverterEmPdf(Exemplo));
            // The content is decoded as cp1252 so that the á in itálico matches the string
            // literal.
            string conteudo = Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(1));

            string[] ordem = { "negrito", "itálico", "sublinhado", "vermelho", "azul", "Centro", "Direita", "Recuado", "Primeiro", "Segundo", "Depois" };
            // IndexOf gives the first position of each word; -1 means the word is missing, and
            // ascending positions mean the words were written in document order.
            int[] posicoes = ordem.Select(t => conteudo.IndexOf(t)).ToArray();
            Assert.DoesNotContain(-1, posicoes);
            Assert.Equal(posicoes.OrderBy(p => p), posicoes);
            // 1 0 0 rg and 0 0 1 rg are the PDF fill-colour operators for red and for blue.
            Assert.Contains("1 0 0 rg", conteudo);
            Assert.Contains("0 0 1 rg", conteudo);
            // Subset allows the page to use more fonts, but requires the bold and italic Helvetica
            // to appear as base fonts of their own.
            Assert.Subset(new HashSet<string>(Fontes(leitor, 1)), new HashSet<string> { "/Helvetica", "/Helvetica-Bold", "/Helvetica-Oblique", "/Courier" });
        }

        [Fact]
        public void Regras_TabelasDeFonteECorEAlternanciaDeNegritoItalicoESublinhado()
        {
            List<Paragraph> paragrafos = Converter(Exemplo);

            Font negrito = Palavra(paragrafos, "negrito").Font, italico = Palavra(paragrafos, "itálico").Font;
            Font sublinhado = Palavra(paragrafos, "sublinhado").Font, fim = Palavra(paragrafos, "fim").Font;
            Assert.True(negrito.IsBold() && !negrito.IsItalic() && !negrito.IsUnderlined());
            Assert.True(italico.IsItalic() && !italico.IsBold());
            Assert.True(sublinhado.IsUnderlined() && !sublinhado.IsItalic());
            Assert.False(fim.IsBold() || fim.IsItalic() || fim.IsUnderlined());
            // \fs24 is given in half-points, so 24 means 12 pt.
            Assert.Equal(12f, fim.Size);

            Assert.Equal("Courier", Palavra(paragrafos, "vermelho").Font.Familyname);
            Assert.Equal(new BaseColor(255, 0, 0), Palavra(paragrafos, "vermelho").Font.Color);
            Assert.Equal(new BaseColor(0, 0, 255), Palavra(paragrafos, "azul").Font.Color);
            // After \cf0 the colour goes back to black.
            Assert.Equal(BaseColor.Black, Palavra(paragrafos, "preto").Font.Color);
        }

        [Fact]
        public void Regras_AlinhamentoRecuoEMarcadores()
        {
            List<Paragraph> paragrafos = Converter(Exemplo);
            // Finds the paragraph that holds a chunk with exactly the given text.
            System.Func<string, Paragraph> com = t => paragrafos.First(p => p.Chunks.Any(c => c.Content.Trim() == t));

            Assert.Equal(Element.ALIGN_CENTER, com("Centro").Alignment);
            Assert.Equal(Element.ALIGN_RIGHT, com("Direita").Alignment);
            Assert.Equal(Element.ALIGN_LEFT, com("Recuado").Alignment);
            // \li720 is given in twips: 720 / 20 = 36 points.
            Assert.Equal(36f, com("Recuado").IndentationLeft);

            // Lists sit inside paragraphs, so they are gathered from each paragraph's elements;
            // the two bullet items yield two lists.
            List<List> listas = paragrafos.SelectMany(p => p.OfType<List>()).ToList();
            Assert.Equal(2, listas.Count);
            Assert.All(listas, l => Assert.Equal("•", l.Symbol.Content));
            // The lists' chunks include the bullet symbol; dropping • leaves the item texts in
            // order.
            Assert.Equal(new[] { "Primeiro item", "Segundo item" }, listas.SelectMany(l => l.Chunks).Select(c => c.Content.Trim()).Where(t => t != "•"));
            // The paragraph after the bullets keeps a leading, so it is not printed over them.
            Assert.True(com("Depois").TotalLeading > 0);
        }

        [Fact]
        public void ConverterRTF_TextoDeUmFmRichTextBox_MantemAsCores()
        {
            // Mono's RichTextBox writes its colour table with no empty first entry (here black).
            Solsatro.ToolKit.FmRichTextBox caixa = new Solsatro.ToolKit.FmRichTextBox();
            // The converter reads the rich text box's own Rtf output, not the string loaded into
            // it.
            caixa.carregarRTF(new MemoryStream(Encoding.ASCII.GetBytes(Cabecalho + @"\pard\f0\fs24 preto \cf1 vermelho\cf0  \cf2 azul\cf0  fim\par}")),
                System.Windows.Forms.RichTextBoxStreamType.RichText);
            DocumentoGravado doc = new DocumentoGravado();
            doc.Open();
            new ConversorRTFparaPDF().converterRTF(caixa.Rtf, doc);

            Assert.Equal(new BaseColor(255, 0, 0), Palavra(doc.Paragrafos, "vermelho").Font.Color);
            Assert.Equal(new BaseColor(0, 0, 255), Palavra(doc.Paragrafos, "azul").Font.Color);
            Assert.Equal(BaseColor.Black, Palavra(doc.Paragrafos, "fim").Font.Color);
        }

        /// <summary>
        /// A picture of 75 points: drawn on white, kept at its height, the text after it takes the
        /// size set after it (\fs21, 10.5 pt); \fi360 is read as a control word and \sl360 as 1.5
        /// lines.
        /// </summary>
        [Fact]
        public void Regras_ImagemPequenaTamanhoMeioPontoRecuoEEntrelinha()
        {
            // \picwgoal1500 is in twips: 1500 / 20 = 75 points. \fs32 before the picture would
            // give 16 pt, so 10.5 pt for Depois shows that the later \fs21 applies.
            List<Paragraph> paragrafos = Converter(Cabecalho + @"\pard\f0\fs32{\pict\wmetafile8\picw2646\pich2646\picwgoal1500\pichgoal1500 0100090000030000}\fs21\par
\pard\fi360\sl360\slmult1 Depois\par
}");
            Image figura = paragrafos.SelectMany(p => p.OfType<Image>()).Single();
            // ScaledHeight equal to Height means the picture was not scaled.
            Assert.Equal(figura.Height, figura.ScaledHeight);
            // RawData decodes as a bitmap, and a top-left pixel brighter than 0.95 shows a white
            // background.
            using (System.Drawing.Bitmap pixels = new System.Drawing.Bitmap(new MemoryStream(figura.RawData)))
                Assert.True(pixels.GetPixel(0, 0).GetBrightness() > 0.95f);

            Paragraph depois = paragrafos.Last(p => p.Chunks.Any(c => c.Content.Trim() == "Depois"));
            Assert.Equal(10.5f, Palavra(paragrafos, "Depois").Font.Size);
            Assert.DoesNotContain(depois.Chunks, c => c.Content.Contains("fi"));
            // With \slmult1, \sl360 is 360 / 240 = 1.5 lines; the expected multiplied leading for
            // that is 1.8.
            Assert.Equal(1.8f, depois.MultipliedLeading);
        }

        [Fact]
        public void Imagem_EntraNoPdfENumaNovaPaginaQuandoNaoCabe()
        {
            string figura = @"\pard{\pict\wmetafile8\picw2646\pich2646\picwgoal1500\pichgoal1500 0100090000030000}\par
";
            // Builds n one-line paragraphs, then the picture, then Depois.
            System.Func<int, string> comLinhas = n => Cabecalho + @"\pard\f0\fs24 " + string.Concat(Enumerable.Repeat(@"linha\par
", n)) + figura + @"Depois\par
}";

            PdfReader cabe = new PdfReader(ConverterEmPdf(comLinhas(1)));
            // One line leaves room for the picture on page one; an /XObject resource on a page
            // shows that an image is drawn there.
            Assert.Equal(1, cabe.NumberOfPages);
            Assert.NotNull(cabe.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject));

            // The text after the picture follows it onto the new page.
            PdfReader naoCabe = new PdfReader(ConverterEmPdf(comLinhas(62)));
            // With 62 lines the 75-point picture no longer fits on page one, so it moves to page
            // two and page one keeps text only.
            Assert.Equal(2, naoCabe.NumberOfPages);
            Assert.DoesNotContain("Depois", Encoding.ASCII.GetString(naoCabe.GetPageContent(1)));
            Assert.Null(naoCabe.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject));
            Assert.NotNull(naoCabe.GetPageN(2).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject));
        }
    }
}
