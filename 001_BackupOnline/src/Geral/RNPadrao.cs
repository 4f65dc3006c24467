/*
 * Keeps a per-instance, in-memory list of log entries keyed by pk_padrao, with a load step that
 * hands out new entries and a save step that inserts or updates them. The three subclasses supply
 * what differs by level: the defaults for a new entry and the fields copied when an entry with a
 * known key is saved again. GerenciamentoLog holds one store for each level.
 */
using DTOBackupOnline;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackupOnline.Geral {
    public class RNPadrao<T> where T : DTOLogPadrao, new() {
        public StatusLog Log_Status;
        public OperacaoLog Log_Operacao;

        /// <summary>
        /// Held in memory only, for as long as the store lives.
        /// </summary>
        private List<T> lstPadrao;

        public RNPadrao() {
            lstPadrao = new List<T>();
        }

        /// <summary>
        /// Upsert by key: an unknown key stores the given object itself, so later changes to that
        /// object show in the list; a known key has fields copied onto the stored object through
        /// AlimentarPropriedades.
        /// </summary>
        public void GravarDados(T dtoPadrao) {
            T dtoLog = lstPadrao.Where(p => p.pk_padrao == dtoPadrao.pk_padrao).FirstOrDefault();
            if (dtoLog == null) {
                lstPadrao.Add(dtoPadrao);
            } else {
                AlimentarPropriedades(dtoPadrao, dtoLog);
            }
        }

        /// <summary>
        /// Returns the stored entry with the same key. When there is none, or it has no key, a new
        /// T gets a fresh key from Util.gerarPK_Padrao, status NAOINICIADO, the current time and an
        /// empty error, then the subclass defaults; it isn't stored until GravarDados.
        /// </summary>
        public T CarregarDados(T dtoPadrao) {
            T dtoLog = lstPadrao.Where(p => p.pk_padrao == dtoPadrao.pk_padrao).FirstOrDefault();
            if (dtoLog == null || string.IsNullOrEmpty(dtoLog.pk_padrao)) {
                dtoLog = new T();
                dtoLog.pk_padrao = Util.gerarPK_Padrao();
                dtoLog.status = StatusLog.NAOINICIADO;
                dtoLog.DataHoraInicio = DateTime.Now;
                dtoLog.logErro = string.Empty;
                CarregarDadosPadroes(dtoLog);
            }
            return dtoLog;
        }

        /// <summary>
        /// In the base store a new T gets only the fields set in CarregarDados.
        /// </summary>
        public virtual void CarregarDadosPadroes(T dtoLog) {
        }

        /// <summary>
        /// The base version copies nothing, so saving a known key changes nothing unless a subclass
        /// overrides it.
        /// </summary>
        public virtual void AlimentarPropriedades(T dtoOrigem, T dtoDestino) {
        }

    }

    public class RNLogGerado : RNPadrao<DTOLogBackup> {

        /// <summary>
        /// Copies the listed fields onto the stored backup entry; fields not named here keep their
        /// stored values.
        /// </summary>
        public override void AlimentarPropriedades(DTOLogBackup dtoOrigem, DTOLogBackup dtoDestino) {
            dtoDestino.CaminhoBackup = dtoOrigem.CaminhoBackup;
            dtoDestino.DataHoraFim = dtoOrigem.DataHoraFim;
            dtoDestino.DataHoraInicio = dtoOrigem.DataHoraInicio;
            dtoDestino.NomeMaq = dtoOrigem.NomeMaq;
            dtoDestino.NomeUsuarioWindows = dtoOrigem.NomeUsuarioWindows;
            dtoDestino.Operacao = dtoOrigem.Operacao;
            dtoDestino.pk_padrao = dtoOrigem.pk_padrao;
            dtoDestino.QTDSistemas = dtoOrigem.QTDSistemas;
            dtoDestino.status = dtoOrigem.status;
        }

        public override void CarregarDadosPadroes(DTOLogBackup dtoLog) {
            // WMI names with fallbacks, see Util.getNomeMaquina and Util.getNomeUsuario.
            dtoLog.NomeMaq = Util.getNomeMaquina();
            dtoLog.NomeUsuarioWindows = Util.getNomeUsuario();
        }

    }

    public class RNLogSistema : RNPadrao<DTOLogSistema> {

        public override void AlimentarPropriedades(DTOLogSistema dtoOrigem, DTOLogSistema dtoDestino) {
            dtoDestino.CodSistema = dtoOrigem.CodSistema;
            dtoDestino.DataHoraFim = dtoOrigem.DataHoraFim;
            dtoDestino.DataHoraInicio = dtoOrigem.DataHoraInicio;
            dtoDestino.FKLogGerado = dtoOrigem.FKLogGerado;
            dtoDestino.logErro = dtoOrigem.logErro;
            dtoDestino.pk_padrao = dtoOrigem.pk_padrao;
            dtoDestino.QTDArquivos = dtoOrigem.QTDArquivos;
            dtoDestino.status = dtoOrigem.status;
        }

        public override void CarregarDadosPadroes(DTOLogSistema dtoLog) {
            dtoLog.erroRetorno = string.Empty;
            dtoLog.logErro = string.Empty;
        }
    }

    public class RNLogArquivo : RNPadrao<DTOLogArquivo> {

        public override void AlimentarPropriedades(DTOLogArquivo dtoOrigem, DTOLogArquivo dtoDestino) {
            dtoDestino.DataHoraFim = dtoOrigem.DataHoraFim;
            dtoDestino.DataHoraInicio = dtoOrigem.DataHoraInicio;
            dtoDestino.FKSistema = dtoOrigem.FKSistema;
            dtoDestino.Hash = dtoOrigem.Hash;
            dtoDestino.NomeArquivo = dtoOrigem.NomeArquivo;
            dtoDestino.logErro = dtoOrigem.logErro;
            dtoDestino.pk_padrao = dtoOrigem.pk_padrao;
            dtoDestino.Tamanho = dtoOrigem.Tamanho;
            dtoDestino.status = dtoOrigem.status;
        }

        public override void CarregarDadosPadroes(DTOLogArquivo dtoLog) {
            dtoLog.logErro = string.Empty;
            dtoLog.HashUpload = string.Empty;
            dtoLog.TamanhoUpload = 0;
        }
    }
}
