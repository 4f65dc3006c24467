/*
 * Shows a form with an embedded browser on the CNPJ lookup page, lets the user complete the query
 * there, then copies the company data from the resulting page into a DTOCNPJ. On load the browser
 * navigates to the request page, and when that page finishes loading its cnpj field is filled with
 * the digits of the CNPJ already held in the DTO. When the browser reaches the registration proof
 * page, the copy button is enabled. Clicking it reads the page's font elements into the DTO, marks
 * it as found and closes the form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;


namespace Solsatro.ToolKit
{
    public class FRMImportacaoCNPJ : FmForm
    {
        FmButton cmdCancelar;
        FmWebBrowser fmWebBrowser1;
        FmButton cmdCopiarDados;
        FmPanel pnlBrowser;
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdCancelar = new FmButton();
            this.fmWebBrowser1 = new FmWebBrowser();
            this.cmdCopiarDados = new FmButton();
            this.pnlBrowser = new FmPanel();
            this.pnlBrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.Location = new System.Drawing.Point(694, 421);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(79, 40);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdCancelar.UseVisualStyleBackColor = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // fmWebBrowser1
            // 
            this.fmWebBrowser1.Location = new System.Drawing.Point(0, 0);
            this.fmWebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.fmWebBrowser1.Name = "fmWebBrowser1";
            this.fmWebBrowser1.ScriptErrorsSuppressed = true;
            this.fmWebBrowser1.Size = new System.Drawing.Size(783, 420);
            this.fmWebBrowser1.TabIndex = 0;
            this.fmWebBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.fmWebBrowser1_DocumentCompleted);
            // 
            // cmdCopiarDados
            // 
            this.cmdCopiarDados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCopiarDados.Enabled = false;
            this.cmdCopiarDados.Location = new System.Drawing.Point(614, 421);
            this.cmdCopiarDados.Name = "cmdCopiarDados";
            this.cmdCopiarDados.Size = new System.Drawing.Size(79, 40);
            this.cmdCopiarDados.TabIndex = 4;
            this.cmdCopiarDados.Text = "Copiar Dados";
            this.cmdCopiarDados.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdCopiarDados.UseVisualStyleBackColor = false;
            this.cmdCopiarDados.Click += new System.EventHandler(this.cmdCopiarDados_Click_1);
            // 
            // pnlBrowser
            // 
            this.pnlBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBrowser.Controls.Add(this.fmWebBrowser1);
            this.pnlBrowser.Location = new System.Drawing.Point(-4, -4);
            this.pnlBrowser.Name = "pnlBrowser";
            this.pnlBrowser.Size = new System.Drawing.Size(783, 420);
            this.pnlBrowser.TabIndex = 3;
            // 
            // FRMImportacaoCNPJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 463);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdCopiarDados);
            this.Controls.Add(this.pnlBrowser);
            this.Name = "FRMImportacaoCNPJ";
            this.Text = "FRMImportacaoCNPJ";
            this.Load += new System.EventHandler(this.FRMImportacaoCNPJ_Load);
            this.pnlBrowser.ResumeLayout(false);
            this.ResumeLayout(false);


        }

        /// <summary>
        /// Set by the constructor and filled in by preencherDTO. Achou is set only after an import
        /// finishes without an exception.
        /// </summary>
        DTOCNPJ dto;
        string[] TipoLogradouro;


        public FRMImportacaoCNPJ(DTOCNPJ dtocnpj)
        {
            this.dto = dtocnpj;
            InitializeComponent();
        }
        /// <summary>
        /// The form closes whether the import succeeded or failed. On failure the error is shown
        /// and Achou is left as it was, but fields read before the exception are already written to
        /// the DTO.
        /// </summary>
        private void cmdCopiarDados_Click_1(object sender, EventArgs e)
        {
            try
            {
                preencherDTO();
                this.dto.Achou = true;
                FmMessageBox.Show("Importação efetuada com sucesso.");
            }
            catch (Exception ex)
            {
                FmMessageBox.Show(new DTOMessage { tipo = FmMessageTipo.Erro, exception = ex });
            }
            this.Close();
        }

        public void preencherDTO()
        {
            // The page lays out its data as label/value pairs of font elements: when an element's
            // trimmed text matches a known label, the element right after it holds the value.
            // Labels not listed are skipped, and a field whose label is absent keeps its previous
            // DTO value.
            for (int i = 0; i < fmWebBrowser1.Document.GetElementsByTagName("font").Count; i++)
            {
                if (fmWebBrowser1.Document.GetElementsByTagName("font")[i].InnerText != null)
                {
                    switch (fmWebBrowser1.Document.GetElementsByTagName("font")[i].InnerText.Trim())
                    {
                        case "NÚMERO DE INSCRIÇÃO":
                            // Keeps the first 18 characters, the length of a formatted CNPJ such
                            // as 12.345.678/0001-90. In the same way, DATA DE ABERTURA keeps 10
                            // characters, the length of a dd/mm/yyyy date.
                            dto.CNPJ = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim().Substring(0, 18);
                            break;
                        case "DATA DE ABERTURA":
                            dto.DtAbertura = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim().Substring(0, 10);
                            break;
                        case "NOME EMPRESARIAL":
                            dto.RazaoSocial = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        case "TÍTULO DO ESTABELECIMENTO (NOME DE FANTASIA)":
                            dto.NomeFantasia = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        case "CÓDIGO E DESCRIÇÃO DA ATIVIDADE ECONÔMICA PRINCIPAL":
                            dto.CNAE = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        case "CÓDIGO E DESCRIÇÃO DA NATUREZA JURÍDICA":
                            dto.NaturezaJuridica = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        case "LOGRADOURO":
                            dto.Logradouro = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            // Splits the street on spaces: the first word becomes TipoLogradouro
                            // and the rest is rejoined with single spaces. For example, "RUA DAS
                            // FLORES" gives "RUA" and "DAS FLORES".
                            if (!Validacao.isEmpty(dto.Logradouro))
                            {
                                string[] aux = dto.Logradouro.Split(Convert.ToChar(" "));
                                dto.TipoLogradouro = aux[0].ToString();
                                dto.Logradouro = "";
                                for (int logr = 1; logr < aux.Count(); logr++)
                                    dto.Logradouro += aux[logr].ToString() + " ";
                                dto.Logradouro = dto.Logradouro.Trim();
                            }
                            break;
                        case "NÚMERO":
                            dto.Numero = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        case "COMPLEMENTO":
                            // A null value leaves Complemento unchanged instead of failing on
                            // Trim.
                            if (fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText != null)
                                dto.Complemento = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        case "CEP":
                            dto.CEP = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        case "BAIRRO/DISTRITO":
                            dto.Bairro = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        case "MUNICÍPIO":
                            dto.Cidade = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        case "UF":
                            dto.UF = fmWebBrowser1.Document.GetElementsByTagName("font")[i + 1].InnerText.Trim();
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Requests the lookup page once. If any exception occurs, it shows a connection message
        /// and returns false; otherwise it closes the response and returns true.
        /// </summary>
        public static Boolean VerificaConexao()
        {
            Uri serverUri = new Uri("http://www.receita.fazenda.gov.br/PessoaJuridica/CNPJ/cnpjreva/Cnpjreva_Solicitacao2.asp"); // Endereço da receita federal
            WebRequest webRequest = WebRequest.Create(serverUri);
            try
            {
                WebResponse webResponse = webRequest.GetResponse();
                webResponse.Close();
                webRequest = null;
                return true;
            }
            catch
            {
                FmMessageBox.Show("Problemas de conexão com a internet.");
                webRequest = null;
                return false;
            }
        }

        private void FRMImportacaoCNPJ_Load(object sender, EventArgs e)
        {
            this.Text = "Importação de dados da Empresa";
            fmWebBrowser1.Navigate("http://www.receita.fazenda.gov.br/PessoaJuridica/CNPJ/cnpjreva/Cnpjreva_Solicitacao2.asp");
        }

        private void fmWebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs on every completed document, so the cookie is set and both page checks repeat
            // for each page the browser loads.
            fmWebBrowser1.Document.Cookie = "flag=0";

            if (fmWebBrowser1.Document.Title.Equals("Emissão de Comprovante de Incrição e de Situação Cadastral"))
            {
                // A null or empty CNPJ is replaced by an empty string, so removerFormatacao
                // receives a non-null value.
                if (Validacao.isEmpty(dto.CNPJ) || dto.CNPJ == null)
                {
                    dto.CNPJ = "";
                }
                fmWebBrowser1.Document.GetElementsByTagName("input").GetElementsByName("cnpj")[0].SetAttribute("value", this.removerFormatacao(dto.CNPJ));
            }
            // Reaching the proof page is the only thing that enables the copy button, so data can
            // be copied only after a result page has loaded.
            if (fmWebBrowser1.Url != null && fmWebBrowser1.Url.ToString().Equals("http://www.receita.fazenda.gov.br/PessoaJuridica/CNPJ/cnpjreva/Cnpjreva_Comprovante.asp"))
            {
                cmdCopiarDados.Enabled = true;
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Strips commas, dots, slashes and hyphens; for example, 12.345.678/0001-90 becomes
        /// 12345678000190. With removerEspacoBranco true, only leading and trailing whitespace is
        /// trimmed and inner spaces stay.
        /// </summary>
        private string removerFormatacao(string valor, Boolean removerEspacoBranco = true)
        {
            valor = valor.Replace(",", "");
            valor = valor.Replace(".", "");
            valor = valor.Replace("/", "");
            valor = valor.Replace("-", "");

            if (removerEspacoBranco)
                valor = valor.Trim();
            return valor;
        }
    }
}
