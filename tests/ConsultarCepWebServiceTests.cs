/*
 * Checks CEP lookups end to end. BuscarCEP fills a DTOCEP in place, both for a known code and for
 * an unknown one. An FmCep hosted in a FormHost queries the service once its field loses focus.
 * xUnit makes a new instance for each fact, so the constructor runs before every one of them.
 */
using Solsatro.ToolKit;
using Xunit;

namespace BackupOnline.Tests
{
    /// <summary>
    /// Through the generated CepReverence client against the CEP stand-in (stubs/cep-service), whose
    /// endpoint tests/app.config names.
    /// </summary>
    public class ConsultarCepWebServiceTests
    {
        public ConsultarCepWebServiceTests()
        {
            // This is a static field, so the value set here stays for the rest of the test
            // process.
            DDProcurar_CEP.SITE_VERIFICAR_CONEXAO_INTERNET = "localhost";
        }

        [Fact]
        public void BuscarCEP_CepConhecido_PreencheDTOEAchou()
        {
            DTOCEP cep = new DTOCEP { CEP = "01310-100" };
            new Consultar_CEP_WebService().BuscarCEP(cep);

            Assert.True(cep.Achou);
            Assert.Equal("São Paulo", cep.Cidade);
            Assert.Equal("Paulista", cep.Logradouro);
            Assert.Equal("Bela Vista", cep.Bairro);
            Assert.Equal("Avenida", cep.TipoLogradouro);
            Assert.Equal("SP", cep.UF);
        }

        [Fact]
        public void BuscarCEP_CepDesconhecido_NaoAchou()
        {
            // Achou starts as true, so the assertion shows that BuscarCEP clears it rather than
            // merely never setting it.
            DTOCEP cep = new DTOCEP { CEP = "99999-999", Achou = true };
            new Consultar_CEP_WebService().BuscarCEP(cep);

            Assert.False(cep.Achou);
            Assert.Null(cep.Cidade);
        }

        [Fact]
        public void FmCep_AoSairComConsultaWebService_PreencheDTOCEP()
        {
            FmCep cep = new FmCep { ConsultaWebService = true };
            using (FormHost host = new FormHost(cep, new FmTextBox()))
            {
                // The eighth digit moves the focus on, and leaving the field queries the service.
                host.Type(cep, "13015904");

                Assert.True(cep.DTOCEP.Achou);
                // The eight typed digits come back with a hyphen after the fifth, so 13015904
                // becomes 13015-904.
                Assert.Equal("13015-904", cep.DTOCEP.CEP);
                Assert.Equal("Campinas", cep.DTOCEP.Cidade);
            }
        }
    }
}
