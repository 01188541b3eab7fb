/*
 * Totals settled amounts for one branch and date range, grouped by accounting classification and
 * by title type. Receipt titles fill Receitas and payment titles fill Despesas. The query runs
 * through the Entity Framework context's SqlQuery and is mapped directly onto
 * ResultadoClassificacaoDto.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Financeiro.Titulos
{
    public sealed class RepositorioConsultaResultadoPorClassificacaoContabil
    {
        public IList<ResultadoClassificacaoDto> Consultar(Filial filial, System.DateTime dataInicial, System.DateTime dataFinal, bool incluirLancamentosSemClassificacao = false)
        {
            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT f.Numero as Codigo, ");
            SQL.AppendLine("       f.Descricao,  ");
            SQL.AppendLine("		  t.Classificacao,");
            // The net amount of each settlement is Valor + Juros - Descontos. For example, 100 + 5
            // - 2 gives 103. Each group holds a single Classificacao, so one of the two columns is
            // always 0 in a given row.
            SQL.AppendLine("		  IFNULL((CASE WHEN t.Classificacao = 'R' THEN SUM(b.Valor + b.Juros - b.Descontos) END), 0) AS Receitas,");
            SQL.AppendLine("		  IFNULL((CASE WHEN t.Classificacao = 'P' THEN SUM(b.Valor + b.Juros - b.Descontos) END), 0) AS Despesas ");
            SQL.AppendLine("   FROM fin_titulo t");
            SQL.AppendLine("	  JOIN fin_baixa b ON b.TituloId = t.TituloId");
            SQL.AppendLine("   LEFT JOIN ctb_classificacao f ON f.ClassificacaoContabilId = t.ClassificacaoContabilId");
            // The {0}, {1} and {2} placeholders are filled, in that order, from the branch id and
            // the two dates passed to SqlQuery below.
            SQL.AppendLine("   WHERE t.FilialId = {0} ");
            SQL.AppendLine("	     AND (b.Data BETWEEN {1} AND {2})");
            // Titles with no classification get a NULL Numero from the LEFT JOIN, and this
            // comparison excludes them. Without it they are grouped into one unclassified row.
            if(!incluirLancamentosSemClassificacao)
                SQL.AppendLine("      AND f.Numero > 0");
            SQL.AppendLine("		 GROUP BY f.Numero, f.Descricao, t.Classificacao");
            // Sorting Classificacao descending lists 'R' rows before 'P' rows.
            SQL.AppendLine("      ORDER BY t.Classificacao DESC, f.Descricao");

            DebugHelper.Write(SQL.ToString());

            using (EllevioContext context = EllevioContext.Default())
            {
                return context.Database.SqlQuery<ResultadoClassificacaoDto>(
                    SQL.ToString(),
                    filial.FilialId,
                    dataInicial,
                    dataFinal
                ).ToList();
            }
        }
    }
}
