/*
 * Checks RNLogSistema's record handling and GerenciamentoLog's restore log. GerenciamentoLogTests
 * gives each test its own temp folder, created in the constructor and deleted with its files in
 * Dispose, so XML written there never mixes between runs. LerXML reads back the schema and today's
 * log file, both of which the log writes into DirRepXML.
 */
using BackupOnline.Geral;
using DTOBackupOnline;
using System;
using System.Data;
using System.IO;
using Xunit;

namespace BackupOnline.Tests
{
    public class RNPadraoTests
    {
        [Fact]
        public void CarregarDados_NovoRegistro_GravarDados_MantemEAtualizaPorPk()
        {
            RNLogSistema rn = new RNLogSistema();
            DTOLogSistema novo = rn.CarregarDados(new DTOLogSistema());
            // A new record's key is an underscore followed by nine upper-case hex digits, and each
            // call gives a different key.
            Assert.Matches("^_[0-9A-F]{9}$", novo.pk_padrao);
            Assert.NotEqual(novo.pk_padrao, rn.CarregarDados(new DTOLogSistema()).pk_padrao);
            Assert.Equal(StatusLog.NAOINICIADO, novo.status);
            Assert.True((DateTime.Now - novo.DataHoraInicio).TotalMinutes < 1);

            rn.GravarDados(novo);
            // A second object with the same key updates the stored record instead of adding
            // another one.
            rn.GravarDados(new DTOLogSistema { pk_padrao = novo.pk_padrao, CodSistema = 9, QTDArquivos = 3, status = StatusLog.SUCESSO });

            DTOLogSistema gravado = rn.CarregarDados(new DTOLogSistema { pk_padrao = novo.pk_padrao });
            // Loading by key returns the very instance that was saved first, now holding the
            // updated fields.
            Assert.Same(novo, gravado);
            Assert.Equal(9, gravado.CodSistema);
            Assert.Equal(3, gravado.QTDArquivos);
            Assert.Equal(StatusLog.SUCESSO, gravado.status);
        }
    }

    public class GerenciamentoLogTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "bkplog_" + Guid.NewGuid().ToString("N"));

        public GerenciamentoLogTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        private DataSet LerXML()
        {
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(Path.Combine(dir, "BACKUP_RETORNO.XSD"));
            // Today's date as yyyyMMdd names the file, so all runs on one day add to the same
            // file.
            ds.ReadXml(Path.Combine(dir, "LOG_BACKUP_RETORNO_" + DateTime.Now.ToString("yyyyMMdd") + ".XML"));
            return ds;
        }

        [Fact]
        public void LogDeRetorno_StatusPorHash_Totais_E_XMLDoDiaAcumulado()
        {
            File.WriteAllText(Path.Combine(dir, "a.txt"), "abc");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "def");
            GerenciamentoLog log = new GerenciamentoLog { DirRepXML = dir };

            DTOLogBackup backup = log.IniciarLogBackup(dir, OperacaoLog.RETORNOBACKUP);
            DTOLogSistema sistema = log.getDTOLogSistema(backup, 5);
            // Asking twice for system 5 of the same backup returns the same record rather than
            // creating a second one.
            Assert.Same(sistema, log.getDTOLogSistema(backup, 5));
            DTOLogArquivo a = log.IniciarLogArquivo(sistema, "a.txt", dir);
            // a.txt is finished with the hash of its own file and a size of 3 bytes, so it ends as
            // SUCESSO.
            log.FinalizarLogArquivo(a, Util.gerarHashArquivo(Path.Combine(dir, "a.txt")), 3);
            DTOLogArquivo b = log.IniciarLogArquivo(sistema, "b.txt", dir);
            // b.txt is given a.txt's hash, which does not match its own content, so it is marked
            // ARQUIVOENVIADOINCOMPLETO.
            log.FinalizarLogArquivo(b, a.Hash, 3);
            log.FinalizarLogSistema(sistema);
            log.FinalizarLogBackup(backup);

            Assert.Equal(StatusLog.SUCESSO, a.status);
            Assert.Equal(StatusLog.ARQUIVOENVIADOINCOMPLETO, b.status);
            // One successful file and one incomplete file make the system PARCIALMENTE.
            Assert.Equal(StatusLog.PARCIALMENTE, sistema.status);
            Assert.Equal(2, sistema.QTDArquivos);
            Assert.Equal(1, backup.QTDSistemas);
            Assert.Equal("", backup.erroRetorno);

            DataSet ds = LerXML();
            Assert.Equal(1, ds.Tables["crsLogsGerados"].Rows.Count);
            Assert.Equal(backup.pk_padrao, ds.Tables["crsLogsSistemas"].Rows[0]["FKLogGerado"]);
            // File rows are filtered by the system's key and sorted by name, so a.txt comes before
            // b.txt.
            DataRow[] arquivos = ds.Tables["crsLogsArquivos"].Select("FKSistema = '" + sistema.pk_padrao + "'", "NomeArquivo");
            Assert.Equal(new object[] { "a.txt", "b.txt" }, new[] { arquivos[0]["NomeArquivo"], arquivos[1]["NomeArquivo"] });
            Assert.Equal((int)StatusLog.ARQUIVOENVIADOINCOMPLETO, arquivos[1]["status"]);

            // A second, empty backup on the same day adds one more log row but no system or file
            // rows.
            log.FinalizarLogBackup(log.IniciarLogBackup(dir, OperacaoLog.RETORNOBACKUP));
            ds = LerXML();
            Assert.Equal(2, ds.Tables["crsLogsGerados"].Rows.Count);
            Assert.Equal(1, ds.Tables["crsLogsSistemas"].Rows.Count);
            Assert.Equal(2, ds.Tables["crsLogsArquivos"].Rows.Count);
        }
    }
}
