/*
 * Classifies how baixas and bank entries are linked through rows of fin_pagamento, and lists those
 * links. Each classifier counts the rows for the given id, then counts the rows for the
 * counterpart id taken from the first row only. It maps the two counts to a TipoRelacao and throws
 * when no case fits. Queries run through the supplied EF context, which turns the {0} placeholder
 * into a parameter.
 */
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioRelacionamento
    {
        /// <summary>
        /// Example: baixa 7 has one row, for entry 3, and entry 3 also has a row for baixa 8; the
        /// counts 1 and 2 give N_para_Um. A baixa with two or more rows gives Um_para_N whatever
        /// the second count is.
        /// </summary>
        public TipoRelacao IdentificarTipoDeRelacionamentoPorBaixa(EllevioContext context, int baixaId)
        {
            var relacionamentosBaixa = context.Database
                .SqlQuery<PagamentoDto>("SELECT BaixaId, LancamentoId FROM fin_pagamento WHERE BaixaId={0}", baixaId)
                .ToList();

            if (relacionamentosBaixa == null || relacionamentosBaixa.Count == 0)
            {
                return TipoRelacao.Sem_Relacionamento;
            }

            // Only the first row's LancamentoId is looked up. That is enough for the single-row
            // case, which is the only case where the second count decides the result.
            var relacionamentosLancamento = context.Database
                .SqlQuery<PagamentoDto>("SELECT BaixaId, LancamentoId FROM fin_pagamento WHERE LancamentoId={0}", relacionamentosBaixa[0].LancamentoId)
                .ToList();

            if (relacionamentosBaixa.Count == 1 && relacionamentosLancamento.Count == 1)
            {
                return TipoRelacao.Um_para_Um;
            }
            else if (relacionamentosBaixa.Count > 1)
            {
                return TipoRelacao.Um_para_N;
            }
            else if (relacionamentosBaixa.Count == 1 && relacionamentosLancamento.Count > 1)
            {
                return TipoRelacao.N_para_Um;
            }

            throw new Exception("Tipo de relacionamento não identificado");
        }

        /// <summary>
        /// Mirrors the baixa version with the roles swapped: the entry's rows are counted first,
        /// then the rows for the first row's BaixaId.
        /// </summary>
        public TipoRelacao IdentificarTipoDeRelacionamentoPorLancamentoBancario(EllevioContext context, int lancamentoId)
        {
            var relacionamentosLancamento = context.Database
                .SqlQuery<PagamentoDto>("SELECT BaixaId, LancamentoId FROM fin_pagamento WHERE LancamentoId={0}", lancamentoId)
                .ToList();

            if (relacionamentosLancamento == null || relacionamentosLancamento.Count == 0)
            {
                return TipoRelacao.Sem_Relacionamento;
            }

            var relacionamentosBaixa = context.Database
                .SqlQuery<PagamentoDto>("SELECT BaixaId, LancamentoId FROM fin_pagamento WHERE BaixaId={0}", relacionamentosLancamento[0].BaixaId)
                .ToList();

            if (relacionamentosLancamento.Count == 1 && relacionamentosBaixa.Count == 1)
            {
                return TipoRelacao.Um_para_Um;
            }
            else if (relacionamentosBaixa.Count > 1)
            {
                // Here Um_para_N means the baixa found through the entry has several rows; this is
                // checked before the entry's own count.
                return TipoRelacao.Um_para_N;
            }
            else if (relacionamentosBaixa.Count == 1 && relacionamentosLancamento.Count > 1)
            {
                return TipoRelacao.N_para_Um;
            }

            throw new Exception("Tipo de relacionamento não identificado");
        }

        public IList<PagamentoDto> ObterRelacionamentosPorLancamentoBancario(EllevioContext context, int lancamentoId)
        {
            // The scalar subquery fills TituloId from fin_baixa and comes back NULL when no baixa
            // row matches. The tab before FROM keeps the two concatenated parts of the text apart.
            var sql = "SELECT p.BaixaId, p.LancamentoId, (SELECT TituloId FROM fin_baixa b WHERE b.BaixaId = p.BaixaId) as TituloId" +
                        "\tFROM fin_pagamento p WHERE p.LancamentoId = {0}";

            return context.Database.SqlQuery<PagamentoDto>(sql, lancamentoId).ToList();
        }
    }
}
