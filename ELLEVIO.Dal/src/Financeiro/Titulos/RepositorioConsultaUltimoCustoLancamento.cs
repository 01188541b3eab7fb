/*
 * Finds the account (ContaId) used in the cost allocation of a person's most recent title of one
 * kind, receivable ('R') or payable ('P'). The two public methods differ only in the flag they
 * pass to ConsultarInterno. ConsultarInterno runs the SQL built by MontarSQL and returns 0 when no
 * allocation exists.
 */
using System.Data;
using System.Text;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Financeiro.Titulos
{
    public sealed class RepositorioConsultaUltimoCustoLancamento
    {
        public int ConsultarUltimoCustoContaAReceber(int pessoaId)
        {
            return ConsultarInterno(pessoaId, true);
        }

        public int ConsultarUltimoCustoContaAPagar(int pessoaId)
        {
            return ConsultarInterno(pessoaId, false);
        }

        /// <summary>
        /// Reads at most one row; if the person has no matching cost entries, 0 is returned.
        /// </summary>
        private int ConsultarInterno(int pessoaId, bool contasAReceber)
        {
            using (IDbConnection connection = DbConnectionFactory.Create())
            {
                IDbCommand command = connection.CreateCommand();
                command.Connection = connection;
                command.CommandText = MontarSQL(pessoaId, contasAReceber);
                
                DebugHelper.WriteLine("\n" + command.CommandText);
                
                using (IDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader["ContaId"].ToIntOrZero();
                    }
                }
            }

            return 0;
        }

        private string MontarSQL(int pessoaId, bool contasAReceber)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT pc.ContaId, p.PessoaId ");
            sql.AppendLine(" FROM fin_movimento_custo tc ");
            sql.AppendLine(" JOIN fin_plano_conta pc ON tc.ContaId = pc.ContaId ");
            sql.AppendLine(" JOIN fin_titulo t ON tc.TituloId = t.TituloId ");
            sql.AppendLine(" JOIN cad_pessoa p ON t.PessoaId = p.PessoaId ");
            // pessoaId is an int and is written straight into the SQL text rather than bound as a
            // parameter.
            sql.AppendLine($" WHERE p.PessoaId = {pessoaId} ");

            if (contasAReceber)
            {
                sql.AppendLine(" AND t.Classificacao = 'R' ");
            }
            else
            {
                sql.AppendLine(" AND t.Classificacao = 'P' ");
            }

            // The title with the highest TituloId is taken as the latest one, and only the first
            // row is kept.
            sql.AppendLine(" ORDER BY t.TituloId DESC LIMIT 1");

            return sql.ToString();
        }
    }
}
