/*
 * Fills a bank-statement report definition for one account and period. Consultar checks its
 * inputs, then runs the entry query built by Select, with an optional history filter, and turns
 * the rows into LancamentoBancarioDto items. It then uses the same open connection to compute the
 * balance before the period. Both results are written onto the relatorio object that was passed
 * in, not returned.
 */
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioExtratoReal
    {
        /// <summary>
        /// Throws ArgumentNullException when relatorio or its ContaBancaria is null. Historico is
        /// optional: when it is null, entries of every history are returned.
        /// </summary>
        public void Consultar(ref DefinicaoRelatorioExtratoBancario relatorio)
        {
            if (relatorio == null)
                throw new ArgumentNullException("relatorio");

            if (relatorio.ContaBancaria == null)
                throw new ArgumentNullException("ContaBancaria");

            using (IDbConnection connection = DbConnectionFactory.Create())
            {
                using (IDbCommand command = connection.CreateCommand())
                {
                    command.Connection = connection;
                    // The same null check decides whether the SQL contains the HistoricoId clause
                    // and whether its parameter is bound, so the text and the parameters always
                    // agree.
                    command.CommandText = Select(relatorio.Historico != null).ToString();

                    command.AddParameter("@ContaBancariaId", relatorio.ContaBancaria.ContaId);
                    command.AddParameter("@PeriodoInicio", relatorio.PeriodoInicio);
                    command.AddParameter("@PeriodoFinal", relatorio.PeriodoFinal);

                    if (relatorio.Historico != null)
                        command.AddParameter("@HistoricoId", relatorio.Historico.HistoricoId);

                    using (IDataReader reader = command.ExecuteReader())
                    {
                        relatorio.Lancamentos = Materializar(reader);
                    }
                }

                // This runs after the first reader and command are disposed, because it opens a
                // second reader on the same connection.
                relatorio.SaldoAnterior = CalcularSaldoAnterior(relatorio, connection);
            }
        }

        /// <summary>
        /// Sums credits and debits dated strictly before PeriodoInicio, so no entry is counted both
        /// here and in the period list. For example, 500 in credits and 200 in debits before the
        /// start give an opening balance of 300.
        /// </summary>
        private decimal CalcularSaldoAnterior(DefinicaoRelatorioExtratoBancario relatorio, IDbConnection connection)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT (SELECT SUM(m1.Valor) FROM fin_lancamento_bancario m1 WHERE m1.Sinal = 'C' AND m1.ContaBancariaId = @ContaBancariaId AND m1.Data < @DataInicial) AS Credito, ");
            SQL.AppendLine("(SELECT SUM(m2.Valor) FROM fin_lancamento_bancario m2 WHERE m2.Sinal = 'D' AND m2.ContaBancariaId = @ContaBancariaId AND m2.Data < @DataInicial) AS Debito ");

            using (IDbCommand command = connection.CreateCommand())
            {
                command.Connection = connection;
                command.CommandText = SQL.ToString();

                command.AddParameter("@ContaBancariaId", relatorio.ContaBancaria.ContaId);
                command.AddParameter("@DataInicial", relatorio.PeriodoInicio);

                using (IDataReader reader = command.ExecuteReader())
                {
                    // When a sign has no earlier entries its SUM comes back NULL and is read
                    // through the OrZero conversion. The method returns 0 if no row is read at
                    // all.
                    if (reader.Read())
                    {
                        return reader["Credito"].ToDecimalOrZero() - reader["Debito"].ToDecimalOrZero();
                    }
                }
            }

            return 0M;
        }

        /// <summary>
        /// Returns null for a null reader; otherwise it returns one item per row, in the query's
        /// order.
        /// </summary>
        private IList<LancamentoBancarioDto> Materializar(IDataReader reader)
        {
            if (reader == null)
                return null;

            List<LancamentoBancarioDto> lancamentos = new List<LancamentoBancarioDto>();

            while (reader.Read())
            {
                LancamentoBancarioDto lancamento = new LancamentoBancarioDto();
                lancamento.LancamentoId = reader["LancamentoId"].ToInt();
                lancamento.ContaBancaria = reader["Numero"].ToString();
                lancamento.Historico = reader["NomeHistorico"].ToString();
                lancamento.Data = reader["Data"].ToDateTime();
                lancamento.DataConciliado = reader["DataConciliado"].ToDateTimeOrNull();
                lancamento.Documento = reader["Documento"].ToString();
                lancamento.Complemento = reader["Complemento"].ToString();
                lancamento.Favorecido = reader["Favorecido"].ToString();

                // Only the sign "C" counts as a credit; every other value is recorded as a debit.
                // Each new item starts with both amounts at their default, so only one of the two
                // is set from Valor.
                if (reader["Sinal"].ToString().Equals("C"))
                    lancamento.Credito += reader["Valor"].ToDecimal();
                else
                    lancamento.Debito += reader["Valor"].ToDecimal();

                lancamento.DataPreDatado = reader["DataPreDatado"].ToDateTimeOrNull();
                lancamentos.Add(lancamento);
            }

            return lancamentos;
        }

        private StringBuilder Select(bool incluirFiltroPorHistorico)
        {
            StringBuilder SQL = new StringBuilder();

            // m.* and c.* supply the entry columns and the account Numero that Materializar reads.
            // Historico comes from the NomeHistorico alias.
            SQL.AppendLine("SELECT m.*, c.*, b.Nome, h.Nome as NomeHistorico ");
            SQL.AppendLine("  FROM fin_lancamento_bancario m ");
            SQL.AppendLine("	 JOIN fin_conta_bancaria c ON m.ContaBancariaId = c.ContaBancariaId ");
            SQL.AppendLine("	 JOIN fin_banco b          ON c.BancoId = b.BancoId ");
            // Inner joins drop any entry whose account, bank or history row is missing.
            SQL.AppendLine("	 JOIN fin_historico h      ON m.HistoricoId = h.HistoricoId ");
            SQL.AppendLine("	 WHERE m.ContaBancariaId = @ContaBancariaId ");
            if(incluirFiltroPorHistorico)
                SQL.AppendLine("	   AND m.HistoricoId = @HistoricoId");
            // The period is inclusive at both ends, and the results are ordered by date, then
            // document, then payee.
            SQL.AppendLine("	   AND (m.Data BETWEEN @PeriodoInicio AND @PeriodoFinal) ");
            SQL.AppendLine("	   ORDER BY m.Data, m.Documento, m.Favorecido ");

            return SQL;
        }
    }
}
