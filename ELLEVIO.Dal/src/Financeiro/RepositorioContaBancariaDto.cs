/*
 * Reads the bank accounts of one branch together with their balances as of a given date, using the
 * Filial supplied at construction for every query. ObterListaComSaldo returns one DTO per account
 * with bank name, Pix keys and two balances. The real balance comes from entries dated up to the
 * date, and the reconciled balance from entries reconciled up to the date.
 * ObterSaldoRealDasContasNaData returns only the real balance summed over all of the branch's
 * accounts. Each call opens and disposes its own connection from DbConnectionFactory, so the
 * methods can be called in any order.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioContaBancariaDto
    {
        /// <summary>
        /// Branch whose FilialId filters every query; it is read on each call, so it must be
        /// non-null by then.
        /// </summary>
        private readonly Filial _filial;

        public RepositorioContaBancariaDto(Filial filial)
        {
            _filial = filial;
        }

        /// <summary>
        /// Balances are computed in SQL by four correlated subqueries per account and then netted
        /// in C# as credits minus debits.
        /// </summary>
        public IList<ContaBancariaDto> ObterListaComSaldo(DateTime data)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT c.*, b.Nome as NomeBanco, ");
            // The real balance takes entries by their own Data up to and including @Data, whether
            // they are reconciled or not.
            sql.AppendLine("  (SELECT SUM(e.Valor) FROM fin_lancamento_bancario e WHERE e.ContaBancariaId = c.ContaBancariaId AND e.Sinal = 'C' AND e.Data <= @Data) as SaldoRealCreditos, ");
            sql.AppendLine("  (SELECT SUM(s.Valor) FROM fin_lancamento_bancario s WHERE s.ContaBancariaId = c.ContaBancariaId AND s.Sinal = 'D' AND s.Data <= @Data) as SaldoRealDebitos, ");
            // The reconciled balance takes entries by DataConciliado instead. An entry dated
            // before @Data but reconciled after it is left out here, yet still counts in the real
            // balance.
            sql.AppendLine("  (SELECT SUM(e.Valor) FROM fin_lancamento_bancario e WHERE e.ContaBancariaId = c.ContaBancariaId AND e.Sinal = 'C' AND e.DataConciliado IS NOT NULL AND e.DataConciliado <= @Data) as SaldoConciliadoCreditos, ");
            sql.AppendLine("  (SELECT SUM(e.Valor) FROM fin_lancamento_bancario e WHERE e.ContaBancariaId = c.ContaBancariaId AND e.Sinal = 'D' AND e.DataConciliado IS NOT NULL AND e.DataConciliado <= @Data) as SaldoConciliadoDebitos ");
            sql.AppendLine("  FROM     fin_conta_bancaria c ");
            sql.AppendLine("  JOIN     fin_banco b ON c.BancoId = b.BancoId ");
            sql.AppendLine("  WHERE    c.FilialId = @FilialId ");
            sql.AppendLine("  ORDER BY c.BancoId, c.Agencia, c.Numero ");

            // Writes the query text through DebugHelper before running it.
            DebugHelper.WriteLine(sql.ToString());

            IList<ContaBancariaDto> objetos = new List<ContaBancariaDto>();

            using (IDbConnection connection = DbConnectionFactory.Create())
            {
                using (var command = connection.CreateCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql.ToString();
                    command.AddParameter("@data", data);
                    command.AddParameter("@FilialId", _filial.FilialId);

                    using (IDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var conta = new ContaBancariaDto();
                            conta.BancoId = reader["BancoId"].ToInt();
                            conta.BancoNome = reader["NomeBanco"].ToString();
                            conta.Agencia = reader["Agencia"].ToString();
                            conta.Numero = reader["Numero"].ToString();
                            conta.Nome = reader["Nome"].ToString();
                            conta.ChavePixDocumento = reader["ChavePixDocumento"].ToStringOrEmpty();
                            conta.ChavePixCelular = reader["ChavePixCelular"].ToStringOrEmpty();
                            conta.ChavePixEmail = reader["ChavePixEmail"].ToStringOrEmpty();
                            conta.ChavePixAleatoria = reader["ChavePixAleatoria"].ToStringOrEmpty();
                            // A SUM over no matching entries comes back as NULL, and
                            // ToDecimalOrZero reads it as zero, so an account without entries
                            // shows 0. Example: credits of 500 and debits of 120 give a SaldoReal
                            // of 380.
                            conta.SaldoReal = reader["SaldoRealCreditos"].ToDecimalOrZero() - reader["SaldoRealDebitos"].ToDecimalOrZero();
                            conta.SaldoConciliado = reader["SaldoConciliadoCreditos"].ToDecimalOrZero() - reader["SaldoConciliadoDebitos"].ToDecimalOrZero();

                            objetos.Add(conta);
                        }

                        // Returning from inside the using blocks still disposes the reader,
                        // command and connection. A branch with no accounts yields an empty list,
                        // not null.
                        return objetos;
                    }
                }
            }
        }

        /// <summary>
        /// Nets the credits and debits of every account of the branch into a single row, joining
        /// entries to accounts so that the FilialId filter can apply.
        /// </summary>
        public decimal ObterSaldoRealDasContasNaData(DateTime data)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("  (SELECT SUM(e.Valor) FROM fin_lancamento_bancario e JOIN fin_conta_bancaria c ON c.ContaBancariaId = e.ContaBancariaId WHERE c.FilialId = @FilialId AND e.Sinal = 'C' AND e.Data <= @Data) AS Creditos, ");
            sql.AppendLine("  (SELECT SUM(s.Valor) FROM fin_lancamento_bancario s JOIN fin_conta_bancaria c ON c.ContaBancariaId = s.ContaBancariaId WHERE c.FilialId = @FilialId AND s.Sinal = 'D' AND s.Data <= @Data) AS Debitos ");

            using (IDbConnection connection = DbConnectionFactory.Create())
            {
                using (var command = connection.CreateCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql.ToString();
                    command.AddParameter("@Data", data);
                    command.AddParameter("@FilialId", _filial.FilialId);

                    using (IDataReader reader = command.ExecuteReader())
                    {
                        // The query has no FROM, so it yields one row; the zero returned after the
                        // block is only reached if no row comes back.
                        if (reader.Read())
                        {
                            var creditos = reader["Creditos"].ToDecimalOrZero();
                            var debitos = reader["Debitos"].ToDecimalOrZero();
                            return creditos - debitos;
                        }
                    }
                }
            }

            return 0;
        }
    }
}
