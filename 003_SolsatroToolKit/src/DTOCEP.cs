/*
 * Plain data holder for the result of a postal-code (CEP) lookup: street, street type, district,
 * city, state, number and complement, plus a flag saying whether the code was found. Each property
 * only reads or writes its backing field, with no checks. The strings therefore stay null until
 * they are set.
 */
using System;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Endereço de um CEP. Achou indica se a consulta encontrou o CEP.
    /// </summary>
    public class DTOCEP
    {
        private String _CEP;
        private String _Logradouro;
        private String _TipoLogradouro;
        private String _Bairro;
        private String _Cidade;
        private String _UF;
        private String _Numero;
        private String _Complemento;
        /// <summary>
        /// Defaults to false, so an instance that nobody filled in reads as not found.
        /// </summary>
        private Boolean _Achou;

        public string CEP
        {
            get { return _CEP; }
            set { _CEP = value; }
        }

        public string Logradouro
        {
            get { return _Logradouro; }
            set { _Logradouro = value; }
        }

        public string TipoLogradouro
        {
            get { return _TipoLogradouro; }
            set { _TipoLogradouro = value; }
        }

        public string Bairro
        {
            get { return _Bairro; }
            set { _Bairro = value; }
        }

        public string Cidade
        {
            get { return _Cidade; }
            set { _Cidade = value; }
        }

        public string UF
        {
            get { return _UF; }
            set { _UF = value; }
        }

        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        public string Complemento
        {
            get { return _Complemento; }
            set { _Complemento = value; }
        }

        public bool Achou
        {
            get { return _Achou; }
            set { _Achou = value; }
        }
    }
}
