/*
 * Builds a three-level log of a backup run in memory and writes it out to one XML file per day. A
 * run calls IniciarLogBackup first, then IniciarLogSistema or getDTOLogSistema for each system,
 * then IniciarLogArquivo and FinalizarLogArquivo for each file, then FinalizarLogSistema, and last
 * FinalizarLogBackup, which rolls counts and statuses up and calls GerarXML. Each entry is kept by
 * its level's RNPadrao store and is also added to its parent's Lstitens, and GerarXML walks that
 * tree. The layout of the XML file comes from an XSD that CriarXSD writes beside it in DirRepXML.
 */
using BackupOnline.Classes;
using DTOBackupOnline;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Solsatro.ToolKit;

namespace BackupOnline.Geral
{
    public class GerenciamentoLog
    {
        /// <summary>
        /// One store per level, created with this object, so entries saved through one
        /// GerenciamentoLog are not seen by another.
        /// </summary>
        private RNLogGerado oRNLogGerado = null;
        private RNLogSistema oRNLogSistema = null;
        private RNLogArquivo oRNLogArquivo = null;
        private string _dirRepXML;

        /// <summary>
        /// Folder that holds both the schema and the daily XML; GerarXML combines paths with it, so
        /// it must be set before FinalizarLogBackup runs.
        /// </summary>
        public string DirRepXML
        {
            get { return _dirRepXML; }
            set { _dirRepXML = value; }
        }

        private string NomePadraoXML = "LOG_BACKUP_RETORNO_";
        private string NomeXMLXSD = "BACKUP_RETORNO.XSD";
        private string NomeXML = "";

        public GerenciamentoLog() {
            oRNLogGerado = new RNLogGerado();
            oRNLogArquivo = new RNLogArquivo();
            oRNLogSistema = new RNLogSistema();
        }

        /// <summary>
        /// Returns the system entry already under this backup with the given CodSistema, or else
        /// starts one with IniciarLogSistema, which also appends it; repeated calls with the same
        /// id return the same object rather than adding a second entry.
        /// </summary>
        public DTOLogSistema getDTOLogSistema(DTOLogBackup dtoLogGerado, int idSistema) {
            DTOLogSistema dtoLogSistema = dtoLogGerado.Lstitens.Cast<DTOLogSistema>().ToList().Where(sis => sis.CodSistema == idSistema).FirstOrDefault();
            if (dtoLogSistema == null) {
                dtoLogSistema = IniciarLogSistema(dtoLogGerado, idSistema);
            }
            return dtoLogSistema;
        }

        /// <summary>
        /// CarregarDados returns either the stored entry with the same key or a new object with a
        /// generated key; the result, not the DTO passed in, is what gets filled, stored and
        /// returned. HostName and UserName come from Environment, beside the WMI-based names set by
        /// the store.
        /// </summary>
        public DTOLogBackup IniciarLogBackup(string pathBackup, OperacaoLog operacao) {
            DTOLogBackup dtoLogGerado = new DTOLogBackup();
            dtoLogGerado = oRNLogGerado.CarregarDados(dtoLogGerado);
            dtoLogGerado.DataHoraInicio = DateTime.Now;
            dtoLogGerado.CaminhoBackup = pathBackup;
            dtoLogGerado.Operacao = operacao;
            dtoLogGerado.HostName = Environment.MachineName;
            dtoLogGerado.UserName = Environment.UserName;
            // Storing it now lets later GravarDados calls find this object by its key.
            oRNLogGerado.GravarDados(dtoLogGerado);



            return dtoLogGerado;
        }



        /// <summary>
        /// Call only after the systems are finished, since status and QTDSistemas are computed from
        /// Lstitens at this point; the end time is stamped before GerarXML so it appears in the row
        /// written.
        /// </summary>
        public void FinalizarLogBackup(DTOLogBackup dtoLogGerado) {
            dtoLogGerado.status = dtoLogGerado.RetornarStatusItens();
            dtoLogGerado.QTDSistemas = dtoLogGerado.CalcularTotalItens();
            dtoLogGerado.DataHoraFim = DateTime.Now;
            oRNLogGerado.GravarDados(dtoLogGerado);
          string msg ;      
            GerarXML(dtoLogGerado, out msg);
            dtoLogGerado.erroRetorno = msg;
        }

        /// <summary>
        /// Swaps accented letters for plain ones by position in the two strings, which must stay
        /// the same length and order; e.g. 'Cópias São' becomes 'Copias Sao'. Only the backup
        /// folder path passes through it.
        /// </summary>
        private string TiraAcento(string text) {
            string comacentos = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
            string semacentos = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc";

            for (int i = 0; i < comacentos.Length; i++) {
                text = text.Replace(comacentos[i].ToString(), semacentos[i].ToString());
            }

            return text;
        }

        /// <summary>
        /// Rebuilds the schema, loads the day's file if there is one, appends one backup row with
        /// its systems and files, and writes the whole set back, so each call adds one run to the
        /// day's file.
        /// </summary>
        public void GerarXML(DTOLogBackup dtoLogGerado, out string msgErro) {
            msgErro = string.Empty;
            string arquivoXSD = System.IO.Path.Combine(DirRepXML, NomeXMLXSD);
            string arquivoXML;
            // Year padded to four digits, month and day to two, so all runs of one calendar day
            // share a file; e.g. month 3 and day 7 end the name in 0307.XML.
            string data = DateTime.Now.Year.ToString().PadLeft(4, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0');

            NomeXML = NomePadraoXML + data + ".XML";
            arquivoXML = System.IO.Path.Combine(DirRepXML, NomeXML);

            DataSet ds = new DataSet();
            try {
                // Removing the schema first makes CriarXSD write it anew on each call; if the
                // delete fails, for example because the file is locked, the existing schema is
                // used as it is.
                File.Delete(arquivoXSD);
            } catch (Exception) {
            }

            if (!File.Exists(arquivoXSD)) {
                CriarXSD(arquivoXSD);
            }
            // The schema has to be loaded before ReadXml and before rows are added, because the
            // XML is written without one.
            ds.ReadXmlSchema(arquivoXSD);
            // DataType can be changed only while the table holds no rows, which is why it is set
            // here, before ReadXml loads earlier runs.
            ds.Tables["crsLogsArquivos"].Columns["Tamanho"].DataType = typeof(Int64);
            try {
                if (File.Exists(arquivoXML)) {
                    // Loads earlier runs of the same day so they are written back together with
                    // this one.
                    ds.ReadXml(arquivoXML);
                }
            } catch {
                // An unreadable day file is deleted, and the day's file then holds this run only.
                File.Delete(arquivoXML);
            }


            DataRow dataRowCrsLogsGerados = ds.Tables["crsLogsGerados"].NewRow();
            dataRowCrsLogsGerados["PK_Padrao"] = dtoLogGerado.pk_padrao;
            dataRowCrsLogsGerados["status"] = (int)dtoLogGerado.status;
            dataRowCrsLogsGerados["DHInicio"] = dtoLogGerado.DataHoraInicio;
            dataRowCrsLogsGerados["DHFim"] = dtoLogGerado.DataHoraFim;
            dataRowCrsLogsGerados["Operacao"] = (int)dtoLogGerado.Operacao;
            dataRowCrsLogsGerados["QTDSistemas"] = dtoLogGerado.QTDSistemas;
            dataRowCrsLogsGerados["NomeMaq"] = dtoLogGerado.NomeMaq;
            dataRowCrsLogsGerados["NomeUsuario"] = dtoLogGerado.NomeUsuarioWindows;
            dataRowCrsLogsGerados["DiretoBackup"] = TiraAcento(dtoLogGerado.CaminhoBackup);
            dataRowCrsLogsGerados["LogErro"] = dtoLogGerado.logErro;
            dataRowCrsLogsGerados["HostName"] = dtoLogGerado.HostName;
            dataRowCrsLogsGerados["UserName"] = dtoLogGerado.UserName;
            ds.Tables["crsLogsGerados"].Rows.Add(dataRowCrsLogsGerados);
            // Rows.Count right after Add is this row's 1-based position, e.g. 4 when three earlier
            // runs were loaded; if the loaded schema has no such column, the indexer throws and
            // the empty catch leaves the row without it.
            try {
                dataRowCrsLogsGerados["crsLogsGerados_Id"] = ds.Tables["crsLogsGerados"].Rows.Count;
            } catch { };



            // Rows go in parent-then-child order: the backup row first, then each system and each
            // of its files, so each child's FKLogGerado or FKSistema already names a row above it,
            // as the schema's relations expect.
            foreach (DTOLogSistema dtoLogSistema in dtoLogGerado.Lstitens) {
                DataRow dataRowCrsLogsSistemas = ds.Tables["crsLogsSistemas"].NewRow();

                dataRowCrsLogsSistemas["PK_Padrao"] = dtoLogSistema.pk_padrao;
                dataRowCrsLogsSistemas["status"] = (int)dtoLogSistema.status;
                dataRowCrsLogsSistemas["FKLogGerado"] = dtoLogSistema.FKLogGerado;
                dataRowCrsLogsSistemas["CodSistema"] = dtoLogSistema.CodSistema;
                dataRowCrsLogsSistemas["LogErro"] = dtoLogSistema.logErro.ToString();
                dataRowCrsLogsSistemas["QTDArquivos"] = dtoLogSistema.QTDArquivos;
                dataRowCrsLogsSistemas["DHInicio"] = dtoLogSistema.DataHoraInicio;
                dataRowCrsLogsSistemas["DHFim"] = dtoLogSistema.DataHoraFim;
                ds.Tables["crsLogsSistemas"].Rows.Add(dataRowCrsLogsSistemas);
                // Both counts point at rows just added: the current backup row and this system
                // row, which the file rows below link to through crsLogsSistemas_Id.
                try {
                    dataRowCrsLogsSistemas["crsLogsGerados_Id"] = ds.Tables["crsLogsGerados"].Rows.Count;
                    dataRowCrsLogsSistemas["crsLogsSistemas_Id"] = ds.Tables["crsLogsSistemas"].Rows.Count;
                } catch { };


                foreach (DTOLogArquivo dtoLogArquivo in dtoLogSistema.Lstitens) {
                    DataRow dataRowCrsLogsArquivos = ds.Tables["crsLogsArquivos"].NewRow();

                    dataRowCrsLogsArquivos["PK_Padrao"] = dtoLogArquivo.pk_padrao;
                    dataRowCrsLogsArquivos["status"] = (int)dtoLogArquivo.status;
                    dataRowCrsLogsArquivos["FKSistema"] = dtoLogArquivo.FKSistema;
                    dataRowCrsLogsArquivos["NomeArquivo"] = dtoLogArquivo.NomeArquivo;
                    dataRowCrsLogsArquivos["Tamanho"] = dtoLogArquivo.Tamanho;
                    // Column lookup by name falls back to a case-insensitive match, so 'Hash'
                    // finds the HASH column defined in CriarXSD.
                    dataRowCrsLogsArquivos["Hash"] = dtoLogArquivo.Hash;
                    dataRowCrsLogsArquivos["LogErro"] = dtoLogArquivo.logErro;
                    dataRowCrsLogsArquivos["DHInicio"] = dtoLogArquivo.DataHoraInicio;
                    dataRowCrsLogsArquivos["DHFim"] = dtoLogArquivo.DataHoraFim;
                    ds.Tables["crsLogsArquivos"].Rows.Add(dataRowCrsLogsArquivos);
                    try {
                        dataRowCrsLogsArquivos["crsLogsSistemas_Id"] = ds.Tables["crsLogsSistemas"].Rows.Count;
                    } catch { };
                }
            }

            // IgnoreSchema writes data only, so a reader needs the XSD beside the file to get the
            // column types back.
            ds.WriteXml(arquivoXML, XmlWriteMode.IgnoreSchema);
        }

        /// <summary>
        /// Defines the three tables and their nested relations and saves only the schema to
        /// arquivoXSD; the column names and types here must match the ones GerarXML fills.
        /// </summary>
        private void CriarXSD(string arquivoXSD) {
            //Tabela Pai
            DataTable TabColsLogsGerados = new DataTable();
            TabColsLogsGerados.TableName = "crsLogsGerados";
            TabColsLogsGerados.Columns.Add("PK_Padrao", typeof(string));
            TabColsLogsGerados.Columns.Add("status", typeof(int));
            TabColsLogsGerados.Columns.Add("DHInicio", typeof(DateTime));
            TabColsLogsGerados.Columns.Add("DHFim", typeof(DateTime));
            TabColsLogsGerados.Columns.Add("Operacao", typeof(int));
            TabColsLogsGerados.Columns.Add("QTDSistemas", typeof(int));
            TabColsLogsGerados.Columns.Add("NomeMaq", typeof(string));
            TabColsLogsGerados.Columns.Add("NomeUsuario", typeof(string));
            TabColsLogsGerados.Columns.Add("DiretoBackup", typeof(string));
            TabColsLogsGerados.Columns.Add("LogErro", typeof(string));
            TabColsLogsGerados.Columns.Add("HostName", typeof(string));
            TabColsLogsGerados.Columns.Add("UserName", typeof(string));

            // 10 fits the keys from Util.gerarPK_Padrao, an underscore plus nine characters; the
            // foreign key columns below hold the same keys.
            TabColsLogsGerados.Columns["PK_Padrao"].MaxLength = 10;
            TabColsLogsGerados.Columns["NomeMaq"].MaxLength = 254;
            TabColsLogsGerados.Columns["NomeUsuario"].MaxLength = 254;
            TabColsLogsGerados.Columns["DiretoBackup"].MaxLength = 254;
            TabColsLogsGerados.Columns["LogErro"].MaxLength = 254;

            //Tabela Filha - Nivel 1
            DataTable TabLogsSistemas = new DataTable();
            TabLogsSistemas.TableName = "crsLogsSistemas";
            TabLogsSistemas.Columns.Add("PK_Padrao", typeof(string));
            TabLogsSistemas.Columns.Add("status", typeof(int));
            TabLogsSistemas.Columns.Add("FKLogGerado", typeof(string));
            TabLogsSistemas.Columns.Add("CodSistema", typeof(int));
            TabLogsSistemas.Columns.Add("LogErro", typeof(string));
            TabLogsSistemas.Columns.Add("QTDArquivos", typeof(int));
            TabLogsSistemas.Columns.Add("DHInicio", typeof(DateTime));
            TabLogsSistemas.Columns.Add("DHFim", typeof(DateTime));

            TabLogsSistemas.Columns["PK_Padrao"].MaxLength = 10;
            TabLogsSistemas.Columns["FKLogGerado"].MaxLength = 10;
            TabLogsSistemas.Columns["LogErro"].MaxLength = 254;

            //Tabela Filha - Nivel 2
            DataTable TabColsLogsArquivos = new DataTable();
            TabColsLogsArquivos.TableName = "crsLogsArquivos";
            TabColsLogsArquivos.Columns.Add("PK_Padrao", typeof(string));
            TabColsLogsArquivos.Columns.Add("status", typeof(int));
            TabColsLogsArquivos.Columns.Add("FKSistema", typeof(string));
            TabColsLogsArquivos.Columns.Add("NomeArquivo", typeof(string));
            TabColsLogsArquivos.Columns.Add("Tamanho", typeof(Int64));
            TabColsLogsArquivos.Columns.Add("HASH", typeof(string));
            TabColsLogsArquivos.Columns.Add("LogErro", typeof(string));
            TabColsLogsArquivos.Columns.Add("DHInicio", typeof(DateTime));
            TabColsLogsArquivos.Columns.Add("DHFim", typeof(DateTime));

            TabColsLogsArquivos.Columns["PK_Padrao"].MaxLength = 10;
            TabColsLogsArquivos.Columns["FKSistema"].MaxLength = 10;
            // 50 leaves room for the 32 hex characters of the MD5 that Util.gerarHashArquivo
            // returns.
            TabColsLogsArquivos.Columns["HASH"].MaxLength = 50;
            TabColsLogsArquivos.Columns["NomeArquivo"].MaxLength = 254;
            TabColsLogsArquivos.Columns["LogErro"].MaxLength = 254;

            //DataSet
            DataSet ds = new DataSet();
            ds.Tables.Add(TabColsLogsGerados);
            ds.Tables.Add(TabLogsSistemas);
            ds.Tables.Add(TabColsLogsArquivos);
            // With constraints on, each parent PK_Padrao must be unique and each child foreign key
            // must match a parent; Nested writes child elements inside their parent's element in
            // the XML.
            DataRelation LogsSistemasDataRelation = new DataRelation("crsLogsSistemas_Id",
                                                 ds.Tables["crsLogsGerados"].Columns["PK_Padrao"],
                                                 ds.Tables["crsLogsSistemas"].Columns["FKLogGerado"], true);
            LogsSistemasDataRelation.Nested = true;

            DataRelation LogsArquivosDataRelation = new DataRelation("crsLogsArquivos_Id",
                                                 ds.Tables["crsLogsSistemas"].Columns["PK_Padrao"],
                                                 ds.Tables["crsLogsArquivos"].Columns["FKSistema"], true);
            LogsArquivosDataRelation.Nested = true;

            ds.Relations.Add(LogsSistemasDataRelation);
            ds.Relations.Add(LogsArquivosDataRelation);

            bool blVerficacao;
            // Checks again with no delay until no other process has the schema file open; a
            // missing file ends the wait at once.
            do {
                blVerficacao = Util.VerificarArquivoUso(arquivoXSD);
            } while (blVerficacao);

            ds.WriteXmlSchema(@arquivoXSD);
        }

        /// <summary>
        /// A new system entry starts as REALIZANDO and is linked to the backup by its key. It is
        /// both stored and appended to the backup's Lstitens, which FinalizarLogBackup and GerarXML
        /// read.
        /// </summary>
        public DTOLogSistema IniciarLogSistema(DTOLogBackup dtoLogGerado, int idSistema) {
            DTOLogSistema dtoLogSistema = new DTOLogSistema();
            dtoLogSistema = oRNLogSistema.CarregarDados(dtoLogSistema);
            dtoLogSistema.status = StatusLog.REALIZANDO;
            dtoLogSistema.FKLogGerado = dtoLogGerado.pk_padrao;
            dtoLogSistema.DataHoraInicio = DateTime.Now;
            dtoLogSistema.CodSistema = idSistema;

            oRNLogSistema.GravarDados(dtoLogSistema);
            dtoLogGerado.AdicionarItem(dtoLogSistema);
            return dtoLogSistema;
        }

        /// <summary>
        /// Call after all of the system's files are finished, since status and QTDArquivos are
        /// computed from its Lstitens.
        /// </summary>
        public void FinalizarLogSistema(DTOLogSistema dtoLogSistema) {
            dtoLogSistema.status = dtoLogSistema.RetornarStatusItens();
            dtoLogSistema.DataHoraFim = DateTime.Now;
            dtoLogSistema.QTDArquivos = dtoLogSistema.CalcularTotalItens();
            oRNLogSistema.GravarDados(dtoLogSistema);
        }

        /// <summary>
        /// The hash is taken at start from the local file (path plus name) and is what
        /// FinalizarLogArquivo compares against; a missing file gives an empty hash.
        /// </summary>
        public DTOLogArquivo IniciarLogArquivo(DTOLogSistema dtoLogSistema, string arquivo, string path) {
            DTOLogArquivo dtoLogArquivo = new DTOLogArquivo();
            dtoLogArquivo = oRNLogArquivo.CarregarDados(dtoLogArquivo);
            dtoLogArquivo.status = StatusLog.REALIZANDO;
            dtoLogArquivo.FKSistema = dtoLogSistema.pk_padrao;
            dtoLogArquivo.DataHoraInicio = DateTime.Now;
            dtoLogArquivo.NomeArquivo = arquivo;
            dtoLogArquivo.Hash = Util.gerarHashArquivo(Path.Combine(path, arquivo));
            oRNLogArquivo.GravarDados(dtoLogArquivo);
            dtoLogSistema.AdicionarItem(dtoLogArquivo);
            return dtoLogArquivo;
        }

        /// <summary>
        /// With the default REALIZANDO, the outcome comes from the hashes: equal gives SUCESSO and
        /// different gives ARQUIVOENVIADOINCOMPLETO, while any other status passed in is kept. The
        /// comparison is case-sensitive and the start hash is uppercase hex, so hash must be in the
        /// same form.
        /// </summary>
        public void FinalizarLogArquivo(DTOLogArquivo dtoLogArquivo, string hash, Int64 bytesEnviados, string MSGErro = "", StatusLog status = StatusLog.REALIZANDO) {
            dtoLogArquivo.DataHoraFim = DateTime.Now;
            dtoLogArquivo.status = status == StatusLog.REALIZANDO ? dtoLogArquivo.Hash == hash ? StatusLog.SUCESSO : StatusLog.ARQUIVOENVIADOINCOMPLETO : status;
            dtoLogArquivo.logErro = MSGErro;
            dtoLogArquivo.Tamanho = bytesEnviados;
            oRNLogArquivo.GravarDados(dtoLogArquivo);
        }


    }

}
