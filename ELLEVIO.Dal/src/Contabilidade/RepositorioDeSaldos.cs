/*
 * Reads the ctb_diario rows of one filial, joined with ctb_conta_contabil for the account code,
 * and returns them as LancamentoDataDto rows ordered by date and then by account code. Both
 * methods build raw SQL and run it through EllevioContext.Default().Database.SqlQuery. There, the
 * {n} placeholders are bound as parameters by the position of the arguments after the SQL text.
 * One method takes everything up to a date; the other takes a closed interval.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELLEVIO.Model.Contabilidade.Dto;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Contabilidade
{
    public class RepositorioDeSaldos
    {
        public IList<LancamentoDataDto> ObterLancamentos(int filialId, DateTime dataFinal)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT c.CodigoConta, d.LancamentoId, d.Data, d.Sinal, d.Fechamento, d.Valor ");
            sql.AppendLine(" FROM ctb_diario d");
            sql.AppendLine(" JOIN ctb_conta_contabil c ON c.ContaContabilId = d.ContaContabilId ");
            sql.AppendLine(" WHERE c.FilialId = {0} ");
            // The upper bound is inclusive and there is no lower bound, so every row of the filial
            // up to and including dataFinal is returned.
            sql.AppendLine("    AND d.Data <= {1} ");
            sql.AppendLine(" ORDER BY d.Data, c.CodigoConta");

            DebugHelper.WriteLine(sql.ToString());
            return EllevioContext.Default().Database.SqlQuery<LancamentoDataDto>(sql.ToString(), filialId, dataFinal).ToList();
        }

        public IList<LancamentoDataDto> ObterLancamentosPorIntervalo(int filialId, DateTime dataInicial, DateTime dataFinal)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT c.CodigoConta, d.LancamentoId, d.Data, d.Sinal, d.Fechamento, d.Valor ");
            sql.AppendLine(" FROM ctb_diario d ");
            sql.AppendLine(" JOIN ctb_conta_contabil c ON c.ContaContabilId = d.ContaContabilId ");
            sql.AppendLine(" WHERE c.FilialId = {0} ");
            // BETWEEN includes both ends, so a row dated exactly dataInicial or dataFinal is
            // returned.
            sql.AppendLine("    AND (d.Data Between {1} AND {2}) ");
            sql.AppendLine(" ORDER BY d.Data, c.CodigoConta");

            DebugHelper.WriteLine(sql.ToString());
            return EllevioContext.Default().Database.SqlQuery<LancamentoDataDto>(sql.ToString(), filialId, dataInicial, dataFinal).ToList();
        }
    }
}
