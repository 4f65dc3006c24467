using System;
using System.Collections.Generic;

namespace DTOBackupOnline
{
    /// <summary>
    /// Base of the logs; each log can hold child logs whose statuses give its own.
    /// </summary>
    public class DTOLogPadrao
    {
        private List<DTOLogPadrao> lstitens;

        public string pk_padrao { get; set; } // Primary Key das outras calsses de logs
        public StatusLog status { get; set; }        
        public DateTime DataHoraInicio { get; set; }
        public DateTime DataHoraFim { get; set; }
        /// <summary>
        /// Created on first read, so callers always get a list.
        /// </summary>
        public List<DTOLogPadrao> Lstitens { get { if (lstitens == null) { lstitens = new List<DTOLogPadrao>(); } return lstitens; } set { lstitens = value; } }
        public string erroRetorno { get; set; } 
        public string logErro { get; set; }

        /// <summary>
        /// Adiciona em Uma Lista genérica
        /// </summary>
        /// <param name="dtoPadrao"></param>
        /// <returns></returns>
        public int AdicionarItem(DTOLogPadrao dtoPadrao)
        {
            // Creates the list here as well, since the field may still be null if the property was
            // never read.
            if (lstitens == null) { lstitens = new List<DTOLogPadrao>(); }
            lstitens.Add(dtoPadrao);

            // Returns the count after adding, e.g. 3 once a third item is added.
            return lstitens.Count;
        }

        /// <summary>
        /// Calcula total de intens inseridos na lista genérica
        /// </summary>
        /// <returns></returns>
        public int CalcularTotalItens()
        {
            int tot = 0;

            // Answers 0 without creating the list when nothing was ever added.
            if (lstitens != null)
            {
                tot = lstitens.Count;
            }

            return tot;
        }

        /// <summary>
        /// Retorna o Status baseado na soma dos Status dos itens que estão na lista genérica
        /// </summary>
        /// <returns></returns>
        public StatusLog RetornarStatusItens()
        {
            // Empty or missing list stays NAOCONCLUIDO.
            StatusLog sl = StatusLog.NAOCONCLUIDO;

            int qtdItenSucesso = 0;
            int qtdItenErro = 0;

            if (lstitens != null && lstitens.Count > 0)
            {
                foreach (DTOLogPadrao l in lstitens)
                {
                    // Any status other than SUCESSO counts as an error, including REALIZANDO and
                    // NAOINICIADO.
                    if (l.status == StatusLog.SUCESSO)
                    {
                        qtdItenSucesso++;
                    }
                    else
                    {
                        qtdItenErro++;
                    }
                }

                // E.g. 3 successes and 0 errors give SUCESSO; 2 and 1 give PARCIALMENTE.
                if (qtdItenSucesso > 0 && qtdItenErro == 0)
                {
                    sl = StatusLog.SUCESSO;
                }
                else if (qtdItenSucesso > 0 && qtdItenErro > 0)
                {
                    sl = StatusLog.PARCIALMENTE;
                }
            }
            // When every item failed, neither branch matches and NAOCONCLUIDO is returned, not
            // ERRO.
            return sl;
        }
    }
}
