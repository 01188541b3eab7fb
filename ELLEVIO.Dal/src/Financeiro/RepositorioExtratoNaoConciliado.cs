/*
 * Fills a bank-statement report with every entry of one account that has not been reconciled yet.
 * Consultar validates its input and runs the query from Select. Materializar gives each entry an
 * effective Data: DataPreDatado when that holds a date, otherwise the entry's own Data. The list
 * is then re-sorted in memory by that effective date. SaldoAnterior is always set to zero, because
 * no carried balance is computed here.
 */
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioExtratoNaoConciliado
    {
        /// <summary>
        /// Throws ArgumentNullException when the report or its ContaBancaria is null, before a
        /// connection is opened.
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
                        var lancamentos = Materializar(reader);
                        // LINQ OrderBy is stable, so entries with the same effective Data keep the
                        // Documento and Favorecido order from the query. Example: two entries
                        // dated 5 May with documents 10 and 12 stay in that order.
                        if (lancamentos.Count>0)
                        {
                            lancamentos = lancamentos.OrderBy(x => x.Data).ToList();    
                        }
                        
                        relatorio.Lancamentos = lancamentos;
                    }
                }

                // Fixed at zero, because this report carries no opening balance.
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
                // An entry with a DataPreDatado is placed on that date. An entry dated 1 May but
                // pre-dated to 20 May sorts and shows as 20 May, and its own Data from the row is
                // not kept on the DTO.
                if (reader["DataPreDatado"].IsDateTime())
                {
                    lancamento.Data = reader["DataPreDatado"].ToDateTime();
                }
                else
                {
                    lancamento.Data = reader["Data"].ToDateTime();
                }
                
                lancamento.DataConciliado = reader["DataConciliado"].ToDateTimeOrNull();
                lancamento.DataPreDatado = reader["DataPreDatado"].ToDateTimeOrNull();
                lancamento.Documento = reader["Documento"].ToString();
                lancamento.Complemento = reader["Complemento"].ToString();
                lancamento.Favorecido = reader["Favorecido"].ToString();

                // Only the exact value "C" goes to Credito; every other Sinal goes to Debito.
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
        /// Each read builds a fresh StringBuilder, so text appended by one caller never leaks into
        /// the next query.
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
                // An entry counts as unreconciled while its DataConciliado is NULL.
                sql.AppendLine("	   AND m.DataConciliado IS NULL ");
                // When rows exist, Consultar replaces this order with the sort by effective Data.
                sql.AppendLine("    ORDER BY m.Documento, m.Favorecido");
                return sql;
            }
        }
    }
}
