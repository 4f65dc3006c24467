/*
 * A link label that, when clicked, opens an FRMImportacaoCEP dialog and copies its values into the
 * DTOCEP it exposes as DTOLogradouro. The constructor calls SetarPadrao, which sets the caption
 * and wires LinkClicked to ExecutarClick. Because ExecutarClick is virtual, a subclass can replace
 * what a click does while keeping that wiring.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Solsatro.ToolKit
{
    [global::System.Drawing.ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.Correios_16.bmp")]
    public class FmLabelProcurarCEP : FmLinkLabel
    {

        private DTOCEP _DTOLogradouro;



        /// <summary>
        /// The getter never returns null: a null assigned through the setter is replaced by a new
        /// DTOCEP on the next read, and that object is the one ExecutarClick fills.
        /// </summary>
        public DTOCEP DTOLogradouro
        {
            get
            {
                if (_DTOLogradouro == null)
                {
                    _DTOLogradouro = new DTOCEP();
                }
                return _DTOLogradouro;
            }
            set { _DTOLogradouro = value; }
        }

        public FmLabelProcurarCEP()
            : base()
        {
            this.SetarPadrao();
        }

        public void FmLabelProcurarCEP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExecutarClick();
        }

        /// <summary>
        /// Hidden from the property grid; the caption comes from SetarPadrao in the constructor.
        /// </summary>
        [DesignOnly(true)]
        [Browsable(false)]
        public new String Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        private void SetarPadrao()
        {
            this.Text = "Busca CEP";
            // Subscribed once, from the constructor; each further subscription would run
            // ExecutarClick again on the same click.
            this.LinkClicked += FmLabelProcurarCEP_LinkClicked;

        }

        //método utilizado em quem herdar essa classe
        public virtual void ExecutarClick()
        {
            // The dialog is modal; values are copied into DTOLogradouro only when Copiar Dados
            // closed it, and the dialog is disposed of once closed.
            using (FRMImportacaoCEP FRM = new FRMImportacaoCEP())
            {
                if (FRM.ShowDialog() == DialogResult.OK)
                    FRM.SetarValoresDTOLogradouro(this.DTOLogradouro);
            }
        }
    }
}
