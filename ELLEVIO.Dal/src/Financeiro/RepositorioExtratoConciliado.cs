/*
 * Fills a bank-statement report with the reconciled entries of one account and the balance carried
 * into the period. Consultar checks its input and runs the listing built by Select over the
 * DataConciliado period, optionally narrowed to one Historico. Materializar turns the rows into
 * DTOs. Then, on the same open connection, CalcularSaldoAnterior works out the net of everything
 * reconciled before the period start. Results are written into the report object rather than
 * returned.
 */
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioExtratoConciliado
    {
        /// <summary>
        /// Both the report and its ContaBancaria must be non-null; otherwise ArgumentNullException
        /// is thrown before any connection is opened.
        /// </summary>
        public void Consultar(ref DefinicaoRelatorioExtratoBancario relatorio)
        {
            if (relatorio == null)
            {
                throw new ArgumentNullException(nameof(relatorio));
            }

            if(relatorio.ContaBancaria == null)
            {
                throw new ArgumentNullException(nameof(relatorio.ContaBancaria));
            }

            using (IDbConnection connection = DbConnectionFactory.Create())
            {
                using (var command = connection.CreateCommand())
                {
                    command.Connection = connection;
                    // The flag passed to Select must match the condition that adds @HistoricoId
                    // below, so that the filter in the text always has its parameter.
                    command.CommandText = Select(relatorio.Historico != null).ToString();
                    command.AddParameter("@ContaBancariaId", relatorio.ContaBancaria.ContaId);
                    command.AddParameter("@PeriodoInicio", relatorio.PeriodoInicio);
                    command.AddParameter("@PeriodoFinal", relatorio.PeriodoFinal);

                    if (relatorio.Historico != null)
                    {
                        command.AddParameter("@HistoricoId", relatorio.Historico.HistoricoId);
                    }

                    using (var reader = command.ExecuteReader())
                    {
                        relatorio.Lancamentos = Materializar(reader);
                    }
                }

                // Runs after the listing's reader and command are disposed, so the second command
                // uses the connection with no reader still open on it.
                relatorio.SaldoAnterior = CalcularSaldoAnterior(relatorio, connection);
            }
        }

        /// <summary>
        /// Counts only entries reconciled strictly before PeriodoInicio; unreconciled entries drop
        /// out because a NULL DataConciliado fails the comparison. Example: with the period
        /// starting on 1 March at 00:00, an entry reconciled on 28 February goes into this balance,
        /// while one reconciled at 1 March 00:00 appears in the listing instead.
        /// </summary>
        private decimal CalcularSaldoAnterior(DefinicaoRelatorioExtratoBancario relatorio, IDbConnection connection)
        {
            var sql = new StringBuilder();

            sql.AppendLine("SELECT (SELECT SUM(m1.Valor) FROM fin_lancamento_bancario m1 WHERE m1.Sinal = 'C' AND m1.ContaBancariaId = @ContaBancariaId AND m1.DataConciliado < @DataInicial) AS Credito, ");
            sql.AppendLine("(SELECT SUM(m2.Valor) FROM fin_lancamento_bancario m2 WHERE m2.Sinal = 'D' AND m2.ContaBancariaId = @ContaBancariaId AND m2.DataConciliado < @DataInicial) AS Debito ");

            using (var command = connection.CreateCommand())
            {
                command.Connection = connection;
                command.CommandText = sql.ToString();
                command.AddParameter("@ContaBancariaId", relatorio.ContaBancaria.ContaId);
                command.AddParameter("@DataInicial", relatorio.PeriodoInicio);

                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // NULL sums from no matching entries are read as zero, so an account with
                        // no earlier reconciliations starts at 0.
                        return reader["Credito"].ToDecimalOrZero() - reader["Debito"].ToDecimalOrZero();
                    }
                }                
            }

            return 0;
        }

        /// <summary>
        /// Builds one DTO per row, in the order the query returns them.
        /// </summary>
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
                // The DTO's ContaBancaria holds the account's Numero text, not its id.
                lancamento.ContaBancaria = reader["Numero"].ToString();
                lancamento.Historico = reader["NomeHistorico"].ToString();
                lancamento.Data = reader["Data"].ToDateTime();
                lancamento.DataConciliado = reader["DataConciliado"].ToDateTimeOrNull();
                lancamento.Documento = reader["Documento"].ToString();
                lancamento.Complemento = reader["Complemento"].ToString();
                lancamento.Favorecido = reader["Favorecido"].ToString();

                // The comparison is exact and case-sensitive. Only "C" goes to Credito, any other
                // Sinal value goes to Debito, so each row's value is added to one side only.
                if (reader["Sinal"].ToString().Equals("C"))
                {
                    lancamento.Credito += reader["Valor"].ToDecimal();
                }
                else
                {
                    lancamento.Debito += reader["Valor"].ToDecimal();
                }

                lancamento.DataPreDatado = reader["DataPreDatado"].ToDateTimeOrNull();

                lancamentos.Add(lancamento);
            }

            return lancamentos;
        }

        private StringBuilder Select(bool incluirFiltroPorHistorico) {            
            var sql = new StringBuilder();
            // Selects every column of the entry and the account, so Materializar can read Numero,
            // DataPreDatado and the rest from one combined row.
            sql.AppendLine("SELECT m.*, c.*, b.Nome, h.Nome as NomeHistorico ");
            sql.AppendLine("  FROM fin_lancamento_bancario m ");
            sql.AppendLine("	 JOIN fin_conta_bancaria c ON m.ContaBancariaId = c.ContaBancariaId ");
            sql.AppendLine("	 JOIN fin_banco b          ON c.BancoId = b.BancoId ");
            // The inner joins drop entries whose account, bank or historico row is missing.
            sql.AppendLine("	 JOIN fin_historico h      ON m.HistoricoId = h.HistoricoId ");
            sql.AppendLine("	 WHERE m.ContaBancariaId = @ContaBancariaId ");

            if (incluirFiltroPorHistorico)
            {
                sql.AppendLine("	   AND m.HistoricoId = @HistoricoId");
            }

            // BETWEEN includes both bounds and compares full date-time values; entries with no
            // DataConciliado never match.
            sql.AppendLine("	   AND (m.DataConciliado BETWEEN @PeriodoInicio AND @PeriodoFinal) ");
            sql.AppendLine("	   ORDER BY m.DataConciliado, m.Documento, m.Favorecido ");
            return sql;
        }
    }
}
