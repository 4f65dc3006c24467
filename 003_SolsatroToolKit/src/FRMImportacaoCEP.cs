/*
 * Shows a web page (DDProcurar_CEP.SITE_CORREIOS) in a browser control and copies address fields
 * from it into a DTOCEP. Each time a document finishes loading, the copy button is enabled only if
 * some table cell's text equals the TAG_PROCURAR_CEP label. Clicking copy reads each labelled
 * value from the cell that follows its label, splits the values into parts, and closes the form
 * with DialogResult OK. The caller then passes its own DTOCEP to SetarValoresDTOLogradouro to get
 * the parsed values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    public class FRMImportacaoCEP : FmForm
    {
        private FmButton cmdCopiar;
        private FmButton CmdCancelar;
        private FmWebBrowser fmWebBrowser_Correios;
        /// <summary>
        /// Holds the most recently parsed address. PegarDados replaces it with a new object on
        /// every copy, so no values carry over between copies.
        /// </summary>
        private DTOCEP DTOLogradouro;
        private IContainer components = null;

        public FRMImportacaoCEP()
        {
            InitializeComponent();
            DTOLogradouro = new DTOCEP();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            cmdCopiar = new FmButton();
            CmdCancelar = new FmButton();
            fmWebBrowser_Correios = new FmWebBrowser();
            SuspendLayout();
            //
            // cmdCopiar
            //
            cmdCopiar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCopiar.DialogResult = DialogResult.OK;
            cmdCopiar.Enabled = false;
            cmdCopiar.Image = Properties.Resources.CopiarInternet16;
            cmdCopiar.Location = new Point(344, 428);
            cmdCopiar.Name = "cmdCopiar";
            cmdCopiar.Size = new Size(79, 40);
            cmdCopiar.TabIndex = 3;
            cmdCopiar.Text = "Co&piar Dados";
            cmdCopiar.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdCopiar.UseVisualStyleBackColor = false;
            cmdCopiar.Click += new EventHandler(cmdCopiar_Click);
            //
            // CmdCancelar
            //
            CmdCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CmdCancelar.DialogResult = DialogResult.Cancel;
            CmdCancelar.Image = Properties.Resources.Cancelar16;
            CmdCancelar.Location = new Point(424, 428);
            CmdCancelar.Name = "CmdCancelar";
            CmdCancelar.Size = new Size(79, 40);
            CmdCancelar.TabIndex = 4;
            CmdCancelar.Text = "&Cancelar";
            CmdCancelar.TextImageRelation = TextImageRelation.ImageAboveText;
            CmdCancelar.UseVisualStyleBackColor = false;
            CmdCancelar.Click += new EventHandler(CmdCancelar_Click);
            //
            // fmWebBrowser_Correios
            //
            fmWebBrowser_Correios.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            fmWebBrowser_Correios.Location = new Point(0, 0);
            fmWebBrowser_Correios.MinimumSize = new Size(20, 20);
            fmWebBrowser_Correios.Name = "fmWebBrowser_Correios";
            fmWebBrowser_Correios.Size = new Size(503, 427);
            fmWebBrowser_Correios.TabIndex = 2;
            fmWebBrowser_Correios.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(fmWebBrowser_Correios_DocumentCompleted);
            //
            // FRMImportacaoCEP
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = CmdCancelar;
            ClientSize = new Size(503, 468);
            CloseBox = false;
            Controls.Add(cmdCopiar);
            Controls.Add(CmdCancelar);
            Controls.Add(fmWebBrowser_Correios);
            DesabilitarAltF4 = false;
            MinimizeBox = false;
            Name = "FRMImportacaoCEP";
            Text = "Importar CEP do site do Correios";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(FRMImportacaoCEP_Load);
            ResumeLayout(false);
        }

        #endregion

        private void FRMImportacaoCEP_Load(object sender, EventArgs e)
        {
            fmWebBrowser_Correios.Navigate(DDProcurar_CEP.SITE_CORREIOS);
        }

        private void CmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// PegarDados must run before Close so the parsed values are ready when the caller reads
        /// them. The button's DialogResult of OK tells the caller the copy was chosen rather than
        /// Cancel.
        /// </summary>
        private void cmdCopiar_Click(object sender, EventArgs e)
        {
            PegarDados();

            Close();
        }

        private void PegarDados()
        {
            DTOLogradouro = new DTOCEP();

            // Each PegarValorTAG call scans every td element in the document again.
            string stValor = PegarValorTAG(DDProcurar_CEP.TAG_LOGRADOURO);

            // The street value is split at its first space. Example: "Rua das Flores" gives type
            // "Rua" and street "das Flores". With no space (or no value) the type is empty and the
            // whole value is the street.
            int iPosicao = stValor.IndexOf(' ');
            int iTamanho = stValor.Trim().Length;

            string stTipoLogradouro = iPosicao < 0 ? "" : stValor.Substring(0, iPosicao);
            // Substring(iPosicao) keeps the separating space, and the Trim below removes it.
            string stLogradouro = iPosicao < 0 ? stValor : stValor.Substring(iPosicao);

            DTOLogradouro.TipoLogradouro = stTipoLogradouro.Trim();
            DTOLogradouro.Logradouro = stLogradouro.Trim();

            stValor = PegarValorTAG(DDProcurar_CEP.TAG_BAIRRO);
            DTOLogradouro.Bairro = stValor.Trim();

            stValor = PegarValorTAG(DDProcurar_CEP.TAG_LOCALIDADE);

            // The locality is split at '/'. Example: "Campinas/SP" gives city "Campinas" and UF
            // "SP". With no '/' (or no value) the whole value is the city and the UF is empty.
            int iPosicao2 = stValor.IndexOf('/');
            DTOLogradouro.Cidade = (iPosicao2 < 0 ? stValor : stValor.Substring(0, iPosicao2)).Trim();
            // Skips the '/' itself. For "Campinas/SP", iPosicao2 is 8, so Substring(9) gives "SP".
            DTOLogradouro.UF = iPosicao2 < 0 ? "" : stValor.Substring(iPosicao2 + 1).Trim();

            stValor = PegarValorTAG(DDProcurar_CEP.TAG_CEP);
            DTOLogradouro.CEP = stValor.Trim();
        }

        /// <summary>
        /// Walks the td elements in document order. The first cell whose InnerText exactly equals
        /// pTag (case-sensitive, untrimmed) sets the flag, and the next cell's InnerText is
        /// returned. For cells [pTag, "X", "Y"] the result is "X". If no cell matches, or the match
        /// is the last cell, the result is string.Empty.
        /// </summary>
        private string PegarValorTAG(string pTag)
        {
            bool bRetorno;
            string stRetorno = string.Empty;

            HtmlDocument document = fmWebBrowser_Correios.Document;

            HtmlElementCollection htmlElementCollection_td = document.GetElementsByTagName(DDProcurar_CEP.TAG_PROCURAR_TD);

            bRetorno = false;

            foreach (HtmlElement element in htmlElementCollection_td)
            {
                HtmlElementCollection htmlElementCollection_font = element.GetElementsByTagName(DDProcurar_CEP.TAG_PROCURAR_FONT);
                string stInnetText = element.InnerText;

                if (!bRetorno)
                {
                    if (pTag.Equals(stInnetText))
                    {
                        bRetorno = true;
                    }
                }
                else
                {
                    stRetorno = stInnetText;
                    break;
                }
            }

            return stRetorno;
        }

        /// <summary>
        /// Uses the same exact-match rule as PegarValorTAG and stops at the first matching cell.
        /// </summary>
        private bool VerificarExistenciaTag(string pTag)
        {
            bool bRetorno;

            HtmlDocument document = fmWebBrowser_Correios.Document;

            HtmlElementCollection htmlElementCollection_td = document.GetElementsByTagName(DDProcurar_CEP.TAG_PROCURAR_TD);

            bRetorno = false;

            foreach (HtmlElement element in htmlElementCollection_td)
            {
                HtmlElementCollection htmlElementCollection_font = element.GetElementsByTagName(DDProcurar_CEP.TAG_PROCURAR_FONT);
                string stInnetText = element.InnerText;

                if (pTag.Equals(stInnetText))
                {
                    bRetorno = true;
                    break;
                }

            }

            return bRetorno;
        }

        /// <summary>
        /// Runs after every completed load. Navigating to a page without the label disables copy
        /// again.
        /// </summary>
        private void fmWebBrowser_Correios_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            cmdCopiar.Enabled = VerificarExistenciaTag(DDProcurar_CEP.TAG_PROCURAR_CEP);
        }

        /// <summary>
        /// Copies each field into the caller's object instead of handing out DTOLogradouro, so the
        /// caller's instance stays its own.
        /// </summary>
        internal void SetarValoresDTOLogradouro(DTOCEP pDTOCEP)
        {
            pDTOCEP.CEP = DTOLogradouro.CEP;
            pDTOCEP.Bairro = DTOLogradouro.Bairro;
            pDTOCEP.Cidade = DTOLogradouro.Cidade;
            pDTOCEP.Logradouro = DTOLogradouro.Logradouro;
            pDTOCEP.TipoLogradouro = DTOLogradouro.TipoLogradouro;
            pDTOCEP.UF = DTOLogradouro.UF;
            // Called only when Copiar Dados closed the form.
            pDTOCEP.Achou = true;
        }
    }
}
