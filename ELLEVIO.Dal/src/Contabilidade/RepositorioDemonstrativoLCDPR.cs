/*
 * Deletes and summarizes rows of ctb_lcdpr_demonstrativo for one filial; a row belongs to a filial
 * only through its ImovelId in ctb_lcdpr_imovel. Both deletions run as ADO.NET commands with named
 * @ parameters on a connection from DbConnectionFactory, and the connection and command are
 * disposed by the using blocks. The monthly summary instead goes through EllevioContext's SqlQuery
 * with positional {n} placeholders. The subqueries use LIMIT, which is MySQL syntax.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELLEVIO.Model.Contabilidade.Dto;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Contabilidade
{
    public class RepositorioDemonstrativoLCDPR
    {
        public void ApagarLancamentosImportadosLCDPR(DateTime dataInicial, DateTime dataFinal, int filialId)
        {
            var sqlbuilder = new StringBuilder();
            sqlbuilder.AppendLine("DELETE d FROM ctb_lcdpr_demonstrativo d");
            sqlbuilder.AppendLine("   WHERE (d.data BETWEEN @DataInicial AND @DataFinal)  ");
            // A row is deleted only when the subquery finds its imovel under @FilialId and that id
            // is above zero. For example, filialId 4 with a matching imovel gives 4 > 0, so the
            // row goes. If no imovel matches, the subquery gives NULL, and a filialId of 0 gives 0
            // > 0; in both cases the row stays.
            sqlbuilder.AppendLine("   AND (SELECT i.FilialId FROM ctb_lcdpr_imovel i WHERE i.ImovelId = d.ImovelId AND i.FilialId = @FilialId LIMIT 1) > 0;");

            DebugHelper.WriteLine(sqlbuilder.ToString());
            using (var dbConnection = DbConnectionFactory.Create())
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = sqlbuilder.ToString();
                dbCommand.Connection = dbConnection;
                dbCommand.AddParameter("@DataInicial", dataInicial);
                dbCommand.AddParameter("@DataFinal", dataFinal);
                dbCommand.AddParameter("@FilialId", filialId);

                dbCommand.ExecuteNonQuery();
            }
        }

        public void ApagarLancamentosImportadosLCDPR(int exercicio, int filialId)
        {
            var sqlbuilder = new StringBuilder();
            sqlbuilder.AppendLine("DELETE d FROM ctb_lcdpr_demonstrativo d");
            // This covers the whole calendar year: exercicio N removes rows dated in any month of
            // year N.
            sqlbuilder.AppendLine("   WHERE year(d.data) = @Exercicio ");
            sqlbuilder.AppendLine("   AND (SELECT i.FilialId FROM ctb_lcdpr_imovel i WHERE i.ImovelId = d.ImovelId AND i.FilialId = @FilialId LIMIT 1) > 0;");

            DebugHelper.WriteLine(sqlbuilder.ToString());
            using (var dbConnection = DbConnectionFactory.Create())
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = sqlbuilder.ToString();
                dbCommand.Connection = dbConnection;
                dbCommand.AddParameter("@Exercicio", exercicio);
                dbCommand.AddParameter("@FilialId", filialId);

                dbCommand.ExecuteNonQuery();
            }
        }

        public IList<DemonstrativoAnualDto> ConsultarResumoAnual(int filialId, int exercicio)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT month(d.Data) as Mes, sum(d.ValorEntrada) as Entradas, sum(d.ValorSaida) as Saidas ");
            sql.AppendLine(" FROM ctb_lcdpr_demonstrativo d ");
            sql.AppendLine(" JOIN ctb_lcdpr_imovel i on i.ImovelId = d.ImovelId ");
            // The join keeps only rows whose imovel belongs to filialId.
            sql.AppendLine(" WHERE i.FilialId = {0} ");
            sql.AppendLine(" AND year(d.Data) = {1} ");
            // Months with no rows produce no group, so the list can hold fewer than 12 items; rows
            // only in months 2 and 5 give two entries, Mes 2 then Mes 5.
            sql.AppendLine(" GROUP BY month(d.Data) ");
            sql.AppendLine(" ORDER BY Mes");

            return EllevioContext.Default().Database.SqlQuery<DemonstrativoAnualDto>(sql.ToString(), filialId, exercicio).ToList();
        }
    }
}
