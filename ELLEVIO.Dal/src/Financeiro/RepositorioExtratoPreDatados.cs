/*
 * Fills a bank-statement report with the unreconciled entries of one account whose pre-dated date
 * falls inside the report period. Consultar validates the report, runs the Select query with the
 * account and the period, and stores what Materializar builds from the rows. SaldoAnterior is
 * always zero. Unlike the unreconciled listing, Data keeps the entry's own date, and the order
 * comes from the query alone.
 */
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioExtratoPreDatados
    {
        /// <summary>
        /// Throws ArgumentNullException when the report or its ContaBancaria is null, before
        /// touching the database.
        /// </summary>
        public void Consultar(ref DefinicaoRelatorioExtratoBancario relatorio)
        {
            if (relatorio == null)
            {
                throw new ArgumentNullException(nameof(relatorio));
            }

            if (relatorio.ContaBancaria == null)
            {
                throw new ArgumentNullException(nameof(relatorio.ContaBancaria));
            }

            using (IDbConnection connection = DbConnectionFactory.Create())
            {
                using (var command = connection.CreateCommand())
                {
                    command.Connection = connection;
                    command.CommandText = Select.ToString();
                    command.AddParameter("@ContaBancariaId", relatorio.ContaBancaria.ContaId);
                    command.AddParameter("@PeriodoInicio", relatorio.PeriodoInicio);
                    command.AddParameter("@PeriodoFinal", relatorio.PeriodoFinal);

                    using (var reader = command.ExecuteReader())
                    {
                        // The list keeps the query's order: DataPreDatado, then Documento, then
                        // Favorecido.
                        relatorio.Lancamentos = Materializar(reader);
                    }
                }

                // No carried balance is computed for this report.
                relatorio.SaldoAnterior = 0;
            }
        }

        private IList<LancamentoBancarioDto> Materializar(IDataReader reader)
        {
            if (reader == null)
            {
                return null;
            }

            var lancamentos = new List<LancamentoBancarioDto>();

            while (reader.Read())
            {
                var lancamento = new LancamentoBancarioDto();
                lancamento.LancamentoId = reader["LancamentoId"].ToInt();
                lancamento.ContaBancaria = reader["Numero"].ToString();
                lancamento.Historico = reader["NomeHistorico"].ToString();
                // Data stays the entry's own date and the pre-dated date goes to DataPreDatado, so
                // the report has both.
                lancamento.Data = reader["Data"].ToDateTime();
                lancamento.DataConciliado = reader["DataConciliado"].ToDateTimeOrNull();
                lancamento.DataPreDatado = reader["DataPreDatado"].ToDateTimeOrNull();
                lancamento.Documento = reader["Documento"].ToString();
                lancamento.Complemento = reader["Complemento"].ToString();
                lancamento.Favorecido = reader["Favorecido"].ToString();

                // Only the exact, case-sensitive "C" counts as a credit; all other Sinal values go
                // to Debito.
                if (reader["Sinal"].ToString().Equals("C"))
                {
                    lancamento.Credito += reader["Valor"].ToDecimal();
                }
                else
                {
                    lancamento.Debito += reader["Valor"].ToDecimal();
                }

                lancamentos.Add(lancamento);
            }

            return lancamentos;
        }

        /// <summary>
        /// Builds a fresh StringBuilder on every read.
        /// </summary>
        private StringBuilder Select
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("SELECT m.*, c.*, b.Nome, h.Nome as NomeHistorico ");
                sql.AppendLine("  FROM fin_lancamento_bancario m ");
                sql.AppendLine("	 JOIN fin_conta_bancaria c ON m.ContaBancariaId = c.ContaBancariaId ");
                sql.AppendLine("	 JOIN fin_banco b          ON c.BancoId = b.BancoId ");
                sql.AppendLine("	 JOIN fin_historico h      ON m.HistoricoId = h.HistoricoId ");
                sql.AppendLine("	 WHERE m.ContaBancariaId = @ContaBancariaId ");
                sql.AppendLine("	   AND m.DataConciliado IS NULL ");
                // Entries without a DataPreDatado never match BETWEEN, and both bounds are
                // included. Example: for a period from 1 to 31 May, an entry pre-dated to 31 May
                // 00:00 is listed, while one with no pre-date is not.
                sql.AppendLine("	   AND (m.DataPreDatado BETWEEN @PeriodoInicio AND @PeriodoFinal) ");
                sql.AppendLine("	   ORDER BY m.DataPreDatado, m.Documento, m.Favorecido ");
                return sql;
            }
        }
    }
}
