/*
 * Lists every bank entry of one account, newest first, with account number, history name, Stripe
 * identifiers and the names of the users who created and last changed each entry. The query text
 * comes from the Select property with a WHERE and ORDER BY added. Rows are read by
 * MaterializarLancamentosDaConta while the connection is still open.
 */
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioLancamentoBancarioDto
    {
        /// <summary>
        /// The account id is passed as a parameter. An account with no entries gives an empty list.
        /// </summary>
        public IList<LancamentoBancarioDto> ConsultarLancamentosDaConta(int contaId)
        {
            // Select builds a new StringBuilder on each access, so the clauses appended here do
            // not pile up across calls.
            StringBuilder SQL = Select;
            SQL.AppendLine("	 WHERE m.ContaBancariaId = @ContaBancariaId ");
            // Newest entries come first; entries on the same date have no defined order.
            SQL.AppendLine("	 ORDER BY m.Data DESC ");

            using (IDbConnection connection = DbConnectionFactory.Create())
            {
                IDbCommand command = connection.CreateCommand();
                command.Connection = connection;
                command.CommandText = SQL.ToString();
                command.AddParameter("@ContaBancariaId", contaId);

                DebugHelper.WriteLine(string.Format("ConsultarLancamentosDaConta() com Id: {0}:\n{1}", contaId, command.CommandText));

                // The list is fully built before the reader and connection are disposed, so the
                // caller gets data that no longer depends on them.
                using (IDataReader reader = command.ExecuteReader())
                {
                    return MaterializarLancamentosDaConta(reader);
                }
            }
        }

        private IList<LancamentoBancarioDto> MaterializarLancamentosDaConta(IDataReader reader)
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

                // Only "C" is treated as a credit; any other sign is recorded as a debit of Valor.
                if (reader["Sinal"].ToString().Equals("C"))
                    lancamento.Credito += reader["Valor"].ToDecimal();
                else
                    lancamento.Debito += reader["Valor"].ToDecimal();

                lancamento.DataPreDatado = reader["DataPreDatado"].ToDateTimeOrNull();

                lancamento.IdRepasseStripe = reader["IdRepasseStripe"].ToStringOrEmpty();
                lancamento.IdPagamentoStripe = reader["IdPagamentoStripe"].ToStringOrEmpty();

                // The user names are read from the UsuarioInclusao and UsuarioAlteracao aliases of
                // the gusuario joins, not from the user-id columns of the entry.
                lancamento.AuditoriaUsuarioInclusao = reader["UsuarioInclusao"].ToStringOrEmpty();
                lancamento.AuditoriaDataInclusao = reader["AuditoriaDataInclusao"].ToDateTimeOrNull();

                lancamento.AuditoriaUsuarioAlteracao = reader["UsuarioAlteracao"].ToStringOrEmpty();
                lancamento.AuditoriaDataAlteracao = reader["AuditoriaDataAlteracao"].ToDateTimeOrNull();

                lancamentos.Add(lancamento);
            }

            return lancamentos;
        }

        /// <summary>
        /// The audit-user joins are LEFT joins, so entries with no recorded or no matching user are
        /// kept with empty names. The account, bank and history joins are inner joins and drop
        /// entries that lack those rows.
        /// </summary>
        private StringBuilder Select
        {
            get
            {
                StringBuilder SQL = new StringBuilder();

                SQL.AppendLine("SELECT m.*, c.*, b.Nome, h.Nome as NomeHistorico, ");
                SQL.AppendLine("       ui.NomeDeIdentificacao as UsuarioInclusao, ua.NomeDeIdentificacao as UsuarioAlteracao ");
                SQL.AppendLine("  FROM fin_lancamento_bancario m ");
                SQL.AppendLine("	 JOIN fin_conta_bancaria c ON m.ContaBancariaId = c.ContaBancariaId ");
                SQL.AppendLine("	 JOIN fin_banco b          ON c.BancoId = b.BancoId ");
                SQL.AppendLine("	 JOIN fin_historico h      ON m.HistoricoId = h.HistoricoId ");
                SQL.AppendLine("  LEFT JOIN gusuario ui ON ui.UsuarioId = m.AuditoriaUsuarioInclusao ");
                SQL.AppendLine("  LEFT JOIN gusuario ua ON ua.UsuarioId = m.AuditoriaUsuarioAlteracao ");

                return SQL;
            }
        }
    }
}
