/*
 * Looks up a postal code through the generated SOAP client and copies the answer into the DTO
 * passed in. BuscarCEP normalizes the code, runs a DNS lookup as an online check, and calls the
 * service only when that lookup succeeds. The returned strings are read by position, so the field
 * each value fills depends on its place in the list.
 */
using Solsatro.ToolKit.CepReverence;
using System.ServiceModel;

namespace Solsatro.ToolKit
{
    public class Consultar_CEP_WebService
    {
        public void BuscarCEP(DTOCEP pDTOCEP)
        {
            // Reset first so the caller sees false on empty input, a failed lookup, or an answer
            // with no non-null items.
            pDTOCEP.Achou = false;
            string _Cep = pDTOCEP.CEP.Replace("-", "");
            if (_Cep.Length > 0)
            {
                string cep;
                int linha = 1;
                _Cep = _Cep.Trim();
                // Padding to nine characters keeps the Substring calls below inside the string;
                // "1234" becomes "1234" plus five spaces and later yields "1234 -   ".
                _Cep = _Cep.PadRight(9, ' ');           
                string HostInfo;

                try
                {
                    HostInfo = System.Net.Dns.GetHostAddresses(ToolKit.
                                                               DDProcurar_CEP.
                                                               SITE_VERIFICAR_CONEXAO_INTERNET).ToString();
                }
                catch (System.Exception)
                {

                    HostInfo = "";
                }

                // Only a lookup that throws leaves this empty; the service is then not called and
                // Achou stays false.
                if (HostInfo.Length > 0)
                {
                    // For "12345678" this builds "12345-678".
                    cep = _Cep.Substring(0, 5) + "-" + _Cep.Substring(5, 3);
                    CepServiceSoapClient cep_busca = new CepServiceSoapClient();
                    // Exceptions from the service call reach the caller; the client is closed
                    // after an answer and aborted after an exception.
                    ArrayOfString lista;
                    try
                    {
                        lista = cep_busca.retornarLogradouro(cep);
                        cep_busca.Close();
                    }
                    catch
                    {
                        cep_busca.Abort();
                        throw;
                    }

                    if (lista.Count > 0)
                    {
                        foreach (var item in lista)
                        {
                            if (item == null)
                            {
                                continue;
                            }

                            pDTOCEP.Achou = true;

                            // Non-null items fill city, street, district, street type and state in
                            // that order. A null item does not advance linha, so later values
                            // shift up one slot, and items after the fifth are ignored.
                            switch (linha)
                            {
                                case (1):
                                    pDTOCEP.Cidade = item.ToString();
                                    break;
                                case (2):
                                    pDTOCEP.Logradouro = item;
                                    break;
                                case (3):
                                    pDTOCEP.Bairro = item;
                                    break;
                                case (4):
                                    pDTOCEP.TipoLogradouro = item;
                                    break;
                                case (5):
                                    pDTOCEP.UF = item;
                                    break;

                                default:
                                    break;
                            }

                            linha++;
                        }
                    }
                }
            }
        }
    }
}
