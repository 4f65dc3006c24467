/*
 * A masked text box locked to the CEP format. When ConsultaWebService is set, leaving the field
 * copies its text into a lazily created DTOCEP and hands that object to
 * Consultar_CEP_WebService.BuscarCEP.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    [ToolboxBitmap(typeof(resfinder), "Solsatro.ToolKit.Resources.MaskedPadrao.bmp")]
    public class FmCep : FmMaskedType
    {
        private DTOCEP _DTOCEP;

        private bool _ConsultaWebService;

        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Esta propriedade define se ao sair do CEP irá consulta um WebService")]
        public bool ConsultaWebService
        {
            get { return _ConsultaWebService; }
            set { _ConsultaWebService = value; }
        }


        [Browsable(false)]
        public DTOCEP DTOCEP
        {
            get
            {
                // Built on first read, so a null assigned through the setter is replaced on the
                // next read.
                if (_DTOCEP == null){
                    _DTOCEP = new DTOCEP();
                }
                return _DTOCEP;
            }
            set { _DTOCEP = value; }
        }

        [DesignOnly(true)]
        [Browsable(false)]
        public new Formato TypeMask {
            get { return base.TypeMask; }
            set { base.TypeMask = value; }
        }

        public FmCep()
        {
            // Going through base.TypeMask runs the base setter, which applies the CEP mask, length
            // and width from DDFmMaskedType.
            base.TypeMask = Formato.CEP;
            ConsultaWebService = false;
            // The base constructor has already attached its own Leave handler, so on leave the
            // base validation runs before this lookup.
            this.Leave += new EventHandler(FmCep_Leave);
        }

        void FmCep_Leave(object sender, EventArgs e)
        {
            if (ConsultaWebService)
            {
                DTOCEP.CEP = Text;
                new Consultar_CEP_WebService().BuscarCEP(DTOCEP);
            }
        }
    }
}
