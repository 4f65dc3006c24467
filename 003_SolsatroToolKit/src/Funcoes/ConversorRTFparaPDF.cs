using System;
using System.Collections.Generic;
using iTextSharp.text;
using System.Windows.Forms;
using System.Data;
using iTextSharp.text.pdf;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Text;

namespace Solsatro.ToolKit.Funcoes
{
    /***********************************************
     * Essa classe é responsável por converter a string RTF em um 
     * documento que será inserido em um documento PDF instaciado.
     * ********************************************* */
    public class ConversorRTFparaPDF
    {
        #region inserir Linhas
        public void converterRTF(string rtf, iTextSharp.text.Document doc)
        {
            List<iTextSharp.text.BaseColor> CoresSeparadas = new List<iTextSharp.text.BaseColor>();
            List<string> FontesSeparadas = new List<string>();

            // Only this exact generator group and header are stripped; any other header text stays
            // in the prefix that the font and color parsing reads.
            rtf = rtf.Replace(@"{\*\generator Msftedit 5.41.21.2509;}", "");
            rtf = rtf.Replace(@"{\rtf1\ansi\ansicpg1252\deff0\deflang1046{\fonttbl", "");

            // Requires at least one \pard; with none, IndexOf returns -1 and the Substring call
            // throws.
            int indexPar = rtf.IndexOf(@"\pard");
            string fonteCores = rtf.Substring(0, indexPar);

            FontesSeparadas = this.separarFontes(fonteCores);

            //verificando se existe cores
            if (fonteCores.Contains(@"{\colortbl")) CoresSeparadas = this.separarCores(fonteCores);
            
            // Skips the header plus the 5 characters of "\pard", so the body starts just after
            // that first control word.
            rtf = rtf.Substring(fonteCores.Length + 5, (rtf.Length - (fonteCores.Length + 5)));
            // Marks each original space with §§§ so that later splitting on spaces can tell real
            // text spaces from the ones inserted before backslashes.
            rtf = rtf.Replace(" ", " §§§");
            rtf = rtf.Replace(@"\\", @"\");

            //tem lista, portanto troca para div que pode ser manipulado com itextsharp
            if (rtf.Contains(@"{\*\pn\pnlvlblt\"))
            {
                // Removes the bullet definition group up to and including its closing "}}"; the +2
                // keeps both braces inside the removed span.
                string Texto_contido = rtf.Substring(rtf.IndexOf(@"{\*\pn\pnlvlblt\"), (rtf.IndexOf(@"}}", rtf.IndexOf(@"{\*\pn\pnlvlblt\"))) - rtf.IndexOf(@"{\*\pn\pnlvlblt\") + 2);
                rtf = rtf.Replace(Texto_contido, "");
            }

            if (rtf.Contains(@"{\pntext\"))
            {
                while (rtf.Contains(@"{\pntext\"))
                {
                    // Each list-item prefix up to "\tab}" (5 characters) becomes the \lst marker
                    // that inserirLinhas treats as the start of a bullet item.
                    string Texto_contido = rtf.Substring(rtf.IndexOf(@"{\pntext\"), (rtf.IndexOf(@"\tab}", rtf.IndexOf(@"{\pntext\"))) - rtf.IndexOf(@"{\pntext\") + 5);
                    rtf = rtf.Replace(Texto_contido, @"\lst ");
                }
                rtf = rtf.Replace(@"\lst \", @"\lst\");//se existir esse espaço, remove para formatar
            }


            // Literal pipes are stashed as ¢¬ because "|" becomes the line separator below;
            // trocarCaracteresEspeciais turns them back.
            rtf = rtf.Replace("|", @"¢¬");

            // \pard is hidden first so that replacing \par does not also split \pard into "|d".
            rtf = rtf.Replace(@"\pard", @"@#$%");
            rtf = rtf.Replace(@"\par", "|");
            rtf = (rtf.Replace(@"\line ", "|")).Replace(@"@#$%", @"\pard");


            //chama o método com as variaveis inseridas
            this.inserirLinhas(rtf, CoresSeparadas, FontesSeparadas, doc);
        }
        /*
         * @param valor: String que contem todas a linha do campo texto
         * retorn a lista inserida totalmente limpa.
         * ***/
        private List<iTextSharp.text.BaseColor> separarCores(string texto)
        {
            List<iTextSharp.text.BaseColor> listaTemporaria = new List<iTextSharp.text.BaseColor>();
            // Index 0 is black and the table's first entry is skipped below: it is empty in
            // "{\colortbl ;" as Windows writes it; Mono's RichTextBox.Rtf puts its first colour
            // there, and \cf0 is read as black all the same.
            listaTemporaria.Add(iTextSharp.text.BaseColor.Black);
            //pegar só o que tem a colortbl 

            int indInicialCor = texto.IndexOf(@"{\colortbl");
            // The length equals texto.Length - indInicialCor, so this takes everything from the
            // color table to the end of the header.
            string novaS = texto.Substring(indInicialCor, (texto.Length - texto.Substring(0, indInicialCor).Length));

            string[] Cor_separada_pontoVirgula = novaS.Split(';');
            if (Cor_separada_pontoVirgula.Length > 1)
            {
                // The last split piece follows the final ';' and holds no color, so it is skipped.
                for (int i = 1; i < (Cor_separada_pontoVirgula.Length - 1); i++)
                {
                    string[] Cor_separada_Barra = Cor_separada_pontoVirgula[i].Split('\\');
                    if (Cor_separada_Barra.Length == 4)
                    {
                        // The pieces are read by position as \redN, \greenN, \blueN.
                        int Red = Convert.ToInt32(Cor_separada_Barra[1].Substring(3, Cor_separada_Barra[1].Length - 3));
                        int Green = Convert.ToInt32(Cor_separada_Barra[2].Substring(5, Cor_separada_Barra[2].Length - 5));
                        int Blue = Convert.ToInt32(Cor_separada_Barra[3].Substring(4, Cor_separada_Barra[3].Length - 4));
                        iTextSharp.text.BaseColor cor = new iTextSharp.text.BaseColor(Red, Green, Blue);
                        listaTemporaria.Add(cor);
                    }
                }
            }

            return listaTemporaria;
        }
        /*
        * @param valor: String que contem todas a linha do campo texto
        * retorn a lista inserida totalmente limpa.
        * ***/
        //Método responsável por separar todos os tipos de fontes contidos no campo
        private List<string> separarFontes(string texto)
        {
            List<string> listaTemporaria = new List<string>();
            //Procurar até esse elemento "}}: {\fonttbl{\f0\fswiss\fcharset0 Arial;}{\f1\fswiss\fprq2\fcharset0 Bookman Old Style;}}
            int indFinalFont = texto.IndexOf("}}");
            //Pegar só título e tamanho da fonte
            string novaS = texto.Substring(0, indFinalFont);
            //Brincar com aswtring 
            string[] Fonte_separada_pontoVirgula = novaS.Split(new char[] { ';' });
            for (int i = 0; i < Fonte_separada_pontoVirgula.Length; i++)
            {
                // Each piece's font name is the text after its first space, e.g.
                // "{\f0\fswiss\fcharset0 Arial" gives "Arial".
                int indFonte = Fonte_separada_pontoVirgula[i].IndexOf(" ");
                if (indFonte > -1) listaTemporaria.Add(Fonte_separada_pontoVirgula[i].Substring(indFonte + 1, Fonte_separada_pontoVirgula[i].Length - (indFonte + 1)));
            }
            return listaTemporaria;

        }


        private void inserirLinhas(string rtf, List<iTextSharp.text.BaseColor> cores, List<string> fontes, iTextSharp.text.Document doc)
        {
            #region Variaveis
            // Alignment and indent carry over from one paragraph to the next, because RTF keeps
            // paragraph settings until \pard resets them.
            int align = -1;
            float indent = 0f;
            iTextSharp.text.Font fonteDescricao = new iTextSharp.text.Font();
            fonteDescricao.SetFamily("Arial");
            fonteDescricao.Color = iTextSharp.text.BaseColor.Black;
            fonteDescricao.Size = 12f;
            //Variavel usa no caso de ser um mesmo paragrafo

            iTextSharp.text.Font fonteTamanho = new iTextSharp.text.Font();
            #endregion

            string familiatemp;
            float tamanhtemp;
            iTextSharp.text.BaseColor colortemp;
            float novoMultipliedLeading = 1;
            //Tratamento para inserir espaça porem apenas quando não é uma marcação nova
            bool naoInserirEspaco = false;
            //tira os \r\n da string
            rtf = rtf.Replace("\r\n", "");
            string conteudo = rtf;

            string[] linhas = conteudo.Split((@"|").ToCharArray());
            // The text always ends with a separator, so the last split element is empty and is
            // skipped.
            for (int i = 0; i < linhas.Length - 1; i++)//o ultimo caracter colocado é um | para o camboio não quebrar e é retirado aqui
            {
                iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                p.Alignment = align;
                p.IndentationLeft = indent;
                p.MultipliedLeading = novoMultipliedLeading;
                iTextSharp.text.List ListaInseridaDoDocumento = new iTextSharp.text.List();
                iTextSharp.text.ListItem itemComMarcador = new iTextSharp.text.ListItem();
                List<Chunk> listaTemporariaComSimbolo = new List<Chunk>();
                bool possuiMarcador = false;

                //Caso tenha a imagem
                if (linhas[i].Contains(@"\pict\wmetafile8"))
                {
                    this.inserirImagem(linhas[i], p, doc, fonteTamanho, cores, fontes, possuiMarcador);
                }
                else if (linhas[i].Equals(""))//Caso seja uma quebra sem conteúdo mas com formatação de paragráfo
                {
                    //foi colocado espaço pois as vezes havia um comportamento estranho em paragrafos separados apenas por uma quebra, acontecia do segundo paragrafo ser inserido na mesma linha da primeira
                    p.Add(new Chunk(" "));
                    doc.Add(p);
                }
                else
                {
                    //verificar se é a primeira linha de uma lista

                    if (linhas[i].Contains(@"\lst"))
                    {
                        possuiMarcador = true;
                        // The bullet symbol uses the default black 12pt Arial font, not the
                        // current run font.
                        ListaInseridaDoDocumento.Symbol = new iTextSharp.text.Chunk("•", fonteDescricao);
                        ListaInseridaDoDocumento.IndentationLeft = 10f;
                    }

                    //Como possui um novo paragráfo, criar um novo objeto p e inserir dentro do itemComMarcador
                    if (possuiMarcador) p = new iTextSharp.text.Paragraph();


                    //quebrando a mesma linha gerando varias palavras
                    linhas[i] = linhas[i].Replace(@"\", @" \");
                    string[] PalavrasLinhas = linhas[i].Split(' ');
                    int palavrasInseridas = 0;

                    for (int temp = 0; temp < PalavrasLinhas.Length; temp++)
                    {
                        //Verifica se é uma formatação válida
                        bool formatacaoValida = this.formatacao(fonteTamanho, PalavrasLinhas[temp], cores, fontes, p, possuiMarcador);

                        //tratamento para caso tenha ocorrido uma formatação
                        if (!formatacaoValida)
                        {
                            //tratamento para linhas em brancos, para inserir um espaço
                            if (p.MultipliedLeading <= 1 && fonteTamanho.Size >= 18)
                            {
                                // Large fonts (18pt and up) get 1.8 leading so their lines do not
                                // overlap.
                                p.MultipliedLeading = 1.8f;
                            }
                            //se a palavra desse laço é diferente de vazio
                            if (PalavrasLinhas[temp].Trim() != "")
                            {
                                //pegando o tipo de letra atual
                                int estilotemp = fonteTamanho.Style;
                                //pegando a família da fonte atual
                                familiatemp = fonteTamanho.Familyname;
                                //pegando o tamanho da fonte atual
                                tamanhtemp = fonteTamanho.Size;
                                //pegando a cor da fonte atual
                                colortemp = fonteTamanho.Color;
                                //Caso possua marcador, inserir linha em Itama list
                                palavrasInseridas++;

                                if (possuiMarcador) listaTemporariaComSimbolo.Add(new iTextSharp.text.Chunk(this.trocarCaracteresEspeciais(PalavrasLinhas[temp], naoInserirEspaco), fonteTamanho));
                                else p.Add(new iTextSharp.text.Chunk(this.trocarCaracteresEspeciais(PalavrasLinhas[temp], naoInserirEspaco), fonteTamanho));
                                // A new Font is made after every chunk, because chunks keep a
                                // reference to their font and later formatting would otherwise
                                // change text already added.
                                fonteTamanho = new iTextSharp.text.Font();
                                fonteTamanho.SetStyle(estilotemp);
                                fonteTamanho.SetFamily(familiatemp);
                                fonteTamanho.Size = tamanhtemp;
                                fonteTamanho.Color = colortemp;

                            }
                            // A word right after a control word drops its §§§ marker, so the space
                            // that ended the control word is not printed.
                            naoInserirEspaco = false;
                        }
                        else naoInserirEspaco = true;

                        // The final alignment and indent of this paragraph become the starting
                        // values for the next one.
                        align = p.Alignment;
                        indent = p.IndentationLeft;
                    }

                    //Caso não tenha palavra, inserir espaço para não perder entrelinha
                    if (palavrasInseridas == 0) p.Add(new Chunk(" "));

                    //Inserir todos as linhas em um itemComMarcador
                    if (possuiMarcador)
                    {
                        itemComMarcador.AddAll(listaTemporariaComSimbolo);
                        ListaInseridaDoDocumento.Add(itemComMarcador);
                        p.Add(ListaInseridaDoDocumento);
                    }
                    doc.Add(p);
                    // Leading also carries over, but only from text paragraphs, not from image or
                    // empty lines, nor from a bullet item, whose paragraph is made anew with none
                    // (a zero leading would print the next paragraph over the item).
                    if (!possuiMarcador) novoMultipliedLeading = p.MultipliedLeading;
                }
            }
            //Nova variavel para inserir o espaço já que o RichTextBox elimina o último
            iTextSharp.text.Paragraph pTemp = new iTextSharp.text.Paragraph();
            // A trailing blank paragraph stands in for the final line break that the rich text box
            // drops.
            pTemp.SpacingAfter = 5f;
            pTemp.SetAlignment("Left");
            pTemp.Add(new Chunk(" "));
            doc.Add(pTemp);

        }
        private bool formatacao(iTextSharp.text.Font fonteDescricao, string linha, List<iTextSharp.text.BaseColor> cores, List<string> fontes, iTextSharp.text.Paragraph p, bool temMarcador)
        {
            //para ver se ocorre alguma fomatação
            Boolean flagVerificador = false;

            //separar a linha pela \ 
            string[] elementosFormatacao = linha.Split('\\');
            //verificar se existe 
            if ((elementosFormatacao.Length > -1))
            {
                for (int i = 0; i < elementosFormatacao.Length; i++)
                {
                    if (elementosFormatacao[i].Equals(""))
                    {
                        //não faz nada, passa linha em branca, anula o "\"
                    }
                    else
                    {
                        if (elementosFormatacao[i].Length > 1)
                        {
                            // The first two characters pick the control word; "b " and "i " catch
                            // bold and italic followed by the space added before words.
                            switch (elementosFormatacao[i].Substring(0, 2))
                            {
                                case "fs"://tamanho da fonte
                                    if (Validacao.isInteger(elementosFormatacao[i].Substring(2, (elementosFormatacao[i].Length - 2))))
                                    {
                                        // \fs is in half-points, so \fs24 gives 12pt and \fs21
                                        // 10.5pt.
                                        fonteDescricao.Size = Convert.ToInt32(elementosFormatacao[i].Substring(2, (elementosFormatacao[i].Length - 2))) / 2f;
                                        flagVerificador = true;
                                    }
                                    break;

                                case "cf"://cor da fonte
                                    if (Validacao.isInteger(elementosFormatacao[i].Substring(2, (elementosFormatacao[i].Length - 2))))
                                    {
                                        // This throws if the index is beyond the parsed color
                                        // table, for example when the document has no \colortbl.
                                        fonteDescricao.Color = cores[Convert.ToInt32(elementosFormatacao[i].Substring(2, (elementosFormatacao[i].Length - 2)))];
                                        flagVerificador = true;
                                    }
                                    break;

                                case "b "://negrito fonte
                                    // Style flags add up: bold is 1, italic 2, underline 4; the
                                    // "0" forms subtract the same amount.
                                    fonteDescricao.SetStyle(stiloFonte(fonteDescricao.Style, 1));
                                    flagVerificador = true;
                                    break;

                                case "b0":
                                    fonteDescricao.SetStyle(stiloFonte(fonteDescricao.Style, -1));
                                    flagVerificador = true;
                                    break;

                                case "i "://ITALICO
                                    fonteDescricao.SetStyle(stiloFonte(fonteDescricao.Style, 2));
                                    flagVerificador = true;
                                    break;

                                case "i0":
                                    fonteDescricao.SetStyle(stiloFonte(fonteDescricao.Style, -2));
                                    flagVerificador = true;
                                    break;

                                case "ul":
                                    //evitar o erro
                                    if (elementosFormatacao[i].Length >= 6)
                                    {
                                        if (elementosFormatacao[i].Substring(0, 6).Equals("ulnone"))
                                        {
                                            fonteDescricao.SetStyle(stiloFonte(fonteDescricao.Style, -4));
                                        }
                                        else fonteDescricao.SetStyle(stiloFonte(fonteDescricao.Style, 4));
                                    }
                                    else fonteDescricao.SetStyle(stiloFonte(fonteDescricao.Style, 4));

                                    flagVerificador = true;
                                    break;

                                case "pa":
                                    if (elementosFormatacao[i].Equals("pard"))
                                    {
                                        p.IndentationLeft = 0f;
                                        p.SetAlignment("Left");
                                        flagVerificador = true;
                                    }
                                    break;

                                case "qc":
                                    p.IndentationLeft = 0f;
                                    p.SetAlignment("Center");
                                    flagVerificador = true;
                                    break;

                                case "qr":
                                    p.IndentationLeft = 0f;
                                    p.SetAlignment("Right");
                                    flagVerificador = true;
                                    break;

                                case "f0":
                                case "f1":
                                case "f2":
                                case "f3":
                                case "f4":
                                case "f5":
                                case "f6":
                                case "f7":
                                case "f8":
                                case "f9":
                                    //f0 - outra opcao
                                    if (elementosFormatacao[i].IndexOf(' ') > -1)
                                    {
                                        // The number after "f" indexes the names from
                                        // separarFontes, so \f1 is the second font entry.
                                        fonteDescricao.SetFamily(fontes[Convert.ToInt32((elementosFormatacao[i].Substring(1, elementosFormatacao[i].IndexOf(' ') - 1)))]);
                                    }
                                    else
                                    {
                                        fonteDescricao.SetFamily(fontes[Convert.ToInt32((elementosFormatacao[i].Substring(1, elementosFormatacao[i].Length - 1)))]);
                                    }
                                    flagVerificador = true;
                                    break;

                                case "ls":
                                    //Confere se a marcação é lst ou só ls na tag. Caso só tenha ls, é desconsiderado
                                    if (elementosFormatacao[i].Length == 3)
                                    {
                                        if (elementosFormatacao[i] == "lst")
                                            flagVerificador = true;
                                    }
                                    break;

                                case "li":
                                    if (Validacao.isInteger(elementosFormatacao[i].Substring(2, (elementosFormatacao[i].Length - 2))))
                                    {
                                        // \li is in twips, and 20 twips make one point, so \li720
                                        // gives a 36pt indent.
                                        p.IndentationLeft = Convert.ToInt32((elementosFormatacao[i].Substring(2, (elementosFormatacao[i].Length - 2)))) / 20;
                                        flagVerificador = true;
                                    }
                                    break;

                                case "la":
                                    //Confere se a marcação é lang ou só la . Pode ser tratado como nulo e não valida fomatação caso não esteja correto
                                    if (elementosFormatacao[i].Length > 4)
                                    {
                                        if (elementosFormatacao[i].Substring(0, 4) == "lang")
                                            flagVerificador = true;
                                    }
                                    break;

                                case "lt":
                                    //Confere se a marcação é ltrpar ou só la . Pode ser tratado como nulo e não valida fomatação caso não esteja correto
                                    if (elementosFormatacao[i].Length >= 6)
                                    {
                                        if (elementosFormatacao[i].Substring(0, 6) == "ltrpar")
                                            flagVerificador = true;
                                    }
                                    break;
                                //verificar pra ver se não tem espaço entre as palavras
                                case "sa":
                                case "sb":
                                    if (Validacao.isInteger(elementosFormatacao[i].Trim().Substring(2, elementosFormatacao[i].Trim().Length - 2)))
                                    {
                                        if (fonteDescricao.Size >= 18)
                                        {
                                            p.MultipliedLeading = 1.8f;
                                        }
                                        else
                                        {
                                            p.MultipliedLeading = 1;
                                        }
                                        flagVerificador = true;
                                    }
                                    break;


                                case "sl":
                                    //Caso trate-se de sl com multiplicidade of lines de 1.0 apenas ele é usado, pois o padrão 100 não insere formatação do \sl sl0 padrão 100
                                    if (elementosFormatacao[i].Trim() == "slmult1")
                                    {
                                        flagVerificador = true;
                                    }
                                    else
                                        if (Validacao.isInteger(elementosFormatacao[i].Trim().Substring(2, elementosFormatacao[i].Trim().Length - 2)))
                                        {
                                            // \sl240 gives 1.2 and \sl360 (1.5 lines) 1.8.
                                            float temp = Convert.ToInt32(elementosFormatacao[i].Trim().Substring(2, elementosFormatacao[i].Trim().Length - 2)) / 200f;
                                            p.MultipliedLeading = temp;
                                            flagVerificador = true;
                                        }
                                    break;

                                case "qj":
                                    //Confere se a marcação é qj ou só q . Caso tenha apenas q, a formatação é desconsiderada
                                    if (elementosFormatacao[i].Trim().Length == 2)
                                        flagVerificador = true;
                                    break;

                                case "fi":
                                    //Confere se a marcação é fi+ ou fi-. Caso tenha apenas fi, a formatação é desconsiderada
                                    if (elementosFormatacao[i].Trim().Length > 2)
                                    {
                                        if (Validacao.isInteger(elementosFormatacao[i].Trim().Substring(2, elementosFormatacao[i].Trim().Length - 2)))
                                            flagVerificador = true;
                                    }
                                    break;

                            }

                            //Note for quem mexer - flagVerificador verifica se é necessario não inserir o simbolo \ para não inserir esse valor dentro do arquivo

                        }
                        else
                        {
                            // A lone "b" or "i" (bold or italic with no trailing space) turns the
                            // style on.
                            switch (elementosFormatacao[i].Substring(0, 1))
                            {
                                case "b":
                                    fonteDescricao.SetStyle(stiloFonte(fonteDescricao.Style, 1));
                                    flagVerificador = true;
                                    break;
                                case "i":
                                    fonteDescricao.SetStyle(stiloFonte(fonteDescricao.Style, 2));
                                    flagVerificador = true;
                                    break;
                            }

                        }
                    }
                }

            }
            return flagVerificador;
        }
        /*
         * Retorna o novo estilo para a fonte (quando o estilo acabava ficando -1 retornava para ZERO)
         */
        private int stiloFonte(int stiloAtual, int modificacao)
        {
            // An undefined style (-1) counts as 0, so adding bold gives 1, not 0.
            if (stiloAtual == -1) stiloAtual = 0;
            return (stiloAtual + modificacao);
        }
        #region imagens
        //carrega a imagem no riched e converte para uma imagem itext que eh retornada
        private iTextSharp.text.Image carregarImagem(string imagem)
        {
            imagem = imagem.Replace("§§§", "");
            // The picture is loaded into a hidden rich text box, which renders it to a bitmap; the
            // §§§ markers are removed first so the hex data stays intact.
            FmRichTextBox rtb = new FmRichTextBox();
            rtb.Visible = false;
            //a imagem tem que ser a unica coisa no rtf
            String rtfTemp = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1046{\fonttbl{\f0\fswiss\fcharset0 Arial;}}\viewkind4\uc1\pard\f0";
            rtfTemp += imagem;
            rtfTemp += "}";

            // ASCII encoding is enough here because the picture group and header are made only of
            // RTF control text and hex digits.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(new ASCIIEncoding().GetBytes(rtfTemp));
            rtb.carregarRTF(ms, RichTextBoxStreamType.RichText);
            //converte a imagem para ser importada pelo itext
            System.Drawing.Image imagemRTB = rtb.criarImagem();
            MemoryStream msImagem = new MemoryStream();
            imagemRTB.Save(msImagem, ImageFormat.Jpeg);
            iTextSharp.text.Image imagemItext = iTextSharp.text.Image.GetInstance(msImagem.ToArray());
            // The bitmap and the hidden rich text box are no longer needed once the JPEG is read.
            imagemRTB.Dispose();
            rtb.Dispose();

            return imagemItext;
        }
        private void inserirImagem(string rtf, iTextSharp.text.Paragraph p, iTextSharp.text.Document doc, iTextSharp.text.Font fonteDescricao, List<iTextSharp.text.BaseColor> cores, List<string> fontes, bool temMarcador)
        {   
            //inserir a imagem
            p = new iTextSharp.text.Paragraph();
            iTextSharp.text.Image img = this.carregarImagem(rtf);

            //escalando altura da imagem caso seja maior que a página
            if (img.Height > doc.PageSize.Height)
            {
                // The 120-point width margin is kept in both branches; shorter images keep their
                // own height.
                img.ScaleToFit(doc.PageSize.Width - 120, doc.PageSize.Height);
            }
            else
            {
                img.ScaleToFit(doc.PageSize.Width - 120, img.Height);
            }

            //Verifica se existe alinhamento na imagem
            string novaS = rtf.Substring(0, rtf.IndexOf("{"));
            this.formatacao(fonteDescricao, novaS, cores, fontes, p, temMarcador);

            p.Add(img);                          
            p.SpacingAfter = 5;
            
            //caso seja necessário pula a pagina antes de inserir a imagem
            PosicaoNaPagina posicao = new PosicaoNaPagina();
            doc.Add(posicao);
            // When the image would pass the bottom margin, a new page is started so the
            // image is not split or pushed awkwardly.
            if (posicao.Altura < posicao.Topo && (posicao.Altura - img.Height) < posicao.Base)
            {
                doc.NewPage();
            }

            doc.Add(p);
            //Verifica se existe alinhamento final na imagem
            string novaSS = rtf.Substring(rtf.IndexOf("}"), rtf.Length - rtf.IndexOf("}"));
            this.formatacao(fonteDescricao, novaSS, cores, fontes, p, temMarcador);
        }
        // O PdfDocument desenha esta marca onde o texto está na página, entre a margem de baixo e
        // a de cima; sem PdfDocument ela não é desenhada e fica tudo em zero.
        private class PosicaoNaPagina : iTextSharp.text.pdf.draw.VerticalPositionMark
        {
            public float Altura, Base, Topo;

            public override void Draw(PdfContentByte canvas, float llx, float lly, float urx, float ury, float y)
            {
                Altura = y;
                Base = lly;
                Topo = ury;
            }
        }
        #endregion

        /*
         * Essa função troca os caracteres especiais (tuco \f9a;) para os ASC
        */
        private string trocarCaracteresEspeciais(string rtf, bool tiraEspaco)
        {
            // Only the first \'hh escape in a word is decoded; the two hex digits give a code
            // point, for example \'e7 gives 'ç'.
            int indice = rtf.IndexOf("\\'");
            if (indice > -1)
            {
                String valor = Convert.ToChar(Convert.ToInt32(rtf.Substring(indice + 2, 2), 16)).ToString();
                rtf = rtf.Replace(rtf.Substring(indice, 4), valor);
            }

            rtf = rtf.Replace(@"\{", "{");
            rtf = rtf.Replace(@"\}", "}");

            // After a control word the marker is dropped; anywhere else it becomes the original
            // space.
            if (tiraEspaco) rtf = rtf.Replace("§§§", "");
            else rtf = rtf.Replace("§§§", " ");
            
            rtf = rtf.Replace(@"¢¬", "|");
            rtf = rtf.Replace(@"\tab", "   ");
            
            //tem que ter os dois replaces, as vezes vem dessa forma "\ldblquote " e as vezes sem o espaço no final
            rtf = rtf.Replace(@"\ldblquote ", "\"");
            rtf = rtf.Replace(@"\ldblquote", "\"");
            rtf = rtf.Replace(@"\rdblquote ", "\"");
            rtf = rtf.Replace(@"\rdblquote", "\"");

            return rtf;
        }


        #endregion
    }    
}
