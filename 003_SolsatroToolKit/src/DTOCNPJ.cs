/*
 * Acts as a data-transfer object of text fields and inherits all of DTOCEP's members, so one
 * instance carries both sets of values. Each property reads and writes its own private field
 * directly, with no validation or conversion, so any assigned string, null included, comes back
 * unchanged.
 */
#region Referencia

using System;

#endregion Referencia

namespace Solsatro.ToolKit
{
    public class DTOCNPJ : DTOCEP
    {
        #region Propriedades

        private String _CNPJ;
        /// <summary>
        /// The opening date stays a string, so its format is whatever the caller assigns, and
        /// nothing here parses or checks it.
        /// </summary>
        private String _dtAbertura;
        private String _RazaoSocial;
        private String _NomeFantasia;
        private String _CNAE;
        private String _NaturezaJuridica;

        public string CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }

        public string DtAbertura
        {
            get { return _dtAbertura; }
            set { _dtAbertura = value; }
        }

        public string RazaoSocial
        {
            get { return _RazaoSocial; }
            set { _RazaoSocial = value; }
        }

        public string NomeFantasia
        {
            get { return _NomeFantasia; }
            set { _NomeFantasia = value; }
        }

        public string CNAE
        {
            get { return _CNAE; }
            set { _CNAE = value; }
        }

        public string NaturezaJuridica
        {
            get { return _NaturezaJuridica; }
            set { _NaturezaJuridica = value; }
        }

        #endregion Propriedades
    }
}
