/*
 * Checks how DTOLogPadrao combines its items' statuses and how it counts them. LogCom builds a
 * fresh log through AdicionarItem, one item per given status.
 */
using DTOBackupOnline;
using Xunit;

namespace BackupOnline.Tests
{
    public class DTOLogPadraoTests
    {
        private static DTOLogPadrao LogCom(params StatusLog[] status)
        {
            DTOLogPadrao log = new DTOLogPadrao();
            foreach (StatusLog s in status)
            {
                log.AdicionarItem(new DTOLogArquivo { status = s });
            }
            return log;
        }

        [Fact]
        public void RetornarStatusItens_TodosSucesso_Sucesso()
        {
            Assert.Equal(StatusLog.SUCESSO, LogCom(StatusLog.SUCESSO, StatusLog.SUCESSO).RetornarStatusItens());
        }

        [Fact]
        public void RetornarStatusItens_Mistura_Parcialmente()
        {
            // A single SUCESSO among other statuses gives PARCIALMENTE; REALIZANDO does not count
            // as a success.
            Assert.Equal(StatusLog.PARCIALMENTE, LogCom(StatusLog.SUCESSO, StatusLog.REALIZANDO, StatusLog.ERRO).RetornarStatusItens());
        }

        [Fact]
        public void RetornarStatusItens_NenhumSucesso_NaoConcluido()
        {
            Assert.Equal(StatusLog.NAOCONCLUIDO, LogCom(StatusLog.ERRO, StatusLog.ARQUIVOENVIADOINCOMPLETO).RetornarStatusItens());
        }

        [Fact]
        public void RetornarStatusItens_SemItens_NaoConcluido()
        {
            // An empty log yields NAOCONCLUIDO, the same result as a log where no item succeeded.
            Assert.Equal(StatusLog.NAOCONCLUIDO, new DTOLogPadrao().RetornarStatusItens());
        }

        [Fact]
        public void AdicionarItem_RetornaContagem_E_CalcularTotalItens()
        {
            DTOLogPadrao log = new DTOLogPadrao();
            Assert.Equal(0, log.CalcularTotalItens());
            // AdicionarItem returns the item count after adding, and it takes DTOLogSistema items
            // as well as DTOLogArquivo ones.
            Assert.Equal(1, log.AdicionarItem(new DTOLogSistema()));
            Assert.Equal(2, log.AdicionarItem(new DTOLogSistema()));
            Assert.Equal(2, log.CalcularTotalItens());
        }
    }
}
