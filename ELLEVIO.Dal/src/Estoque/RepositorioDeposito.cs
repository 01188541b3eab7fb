/*
 * Keeps one security-operation row in goperacao per deposit, in step with the deposit's current
 * name. Both overloads work the same way: they count rows with the deposit's identifier, then
 * update only the description when a row exists, or insert a full row when none does. They differ
 * in how the identifier, the id offset and the description text are formed.
 */
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Estoque
{
    public class RepositorioDeposito : RepositorioGenericoBase<Deposito>
    {
        public RepositorioDeposito(IDbConnection connection) : base(connection)
        {
        }

        /// <summary>
        /// Runs one count query and then one update or insert for each deposit, in list order; an
        /// empty list does nothing.
        /// </summary>
        public void AtualizarPermissoesPorDeposito(IList<Deposito> depositos)
        {
            string sqlOperacaoInsert = "INSERT INTO goperacao VALUES (@OperacaoId, @Identificador, @Descricao, @Categoria, @OrdemDeExibicao)";
            string sqlOperacaoUpdateDescricao = "UPDATE goperacao SET Descricao=@Descricao WHERE Identificador=@Identificador";

            foreach (Deposito deposito in depositos)
            {
                // Here the identifier comes from the model, while the single-deposit overload
                // builds it from the id.
                string identificador = deposito.ObterIdentificadorDeOperacaoDeSeguranca();

                int total = ObjectExtensions.ToInt(this.ExecutarScalar("select count(Identificador) from goperacao where Identificador='" + identificador + "'"));

                // An existing row keeps its OperacaoId, category and display order; only the
                // description is refreshed.
                if (total > 0)
                {
                    // The 60 limit applies to the name alone, before formatting; for example,
                    // DepositoId 7 named Central gives 007 - Central.
                    Dictionary<string, object> paramDescricao = new Dictionary<string, object>()
                    {
                        { "@Descricao", string.Format("{0:000} - {1}", deposito.DepositoId, deposito.Nome.SecureSubstring(60)) },
                        { "@Identificador", identificador }
                    };

                    this.ExecutarComandoSql(sqlOperacaoUpdateDescricao, paramDescricao);
                }
                else
                {

                    // The insert has no column list, so the five values must follow the column
                    // order of goperacao. OperacaoId and display order share one value; for
                    // example, DepositoId 25 gives 9025.
                    Dictionary<string, object> param = new Dictionary<string, object>()
                    {
                        { "@OperacaoId", 9000 + deposito.DepositoId },
                        { "@Identificador",  identificador },
                        { "@Descricao",  string.Format("{0:000} - {1}", deposito.DepositoId, deposito.Nome.SecureSubstring(60)) },
                        { "@Categoria",  "Estoque" },
                        { "@OrdemDeExibicao",  9000 + deposito.DepositoId },
                    };

                    this.ExecutarComandoSql(sqlOperacaoInsert, param);
                }
            }
        }

        public void AtualizarPermissoesPorDeposito(Deposito deposito)
        {
            string sqlOperacaoInsert = "INSERT INTO goperacao VALUES (@OperacaoId, @Identificador, @Descricao, @Categoria, @OrdemDeExibicao)";
            string sqlOperacaoUpdateDescricao = "UPDATE goperacao SET Descricao=@Descricao WHERE Identificador=@Identificador";

            // The id is zero-padded to three digits, so DepositoId 12 gives EST_M_DEP_012; ids of
            // 1000 or more print in full.
            string identificador = string.Format("EST_M_DEP_{0:000}", deposito.DepositoId);

            int total = ObjectExtensions.ToInt(this.ExecutarScalar("select count(Identificador) from goperacao where Identificador='" + identificador + "'"));

            if (total > 0)
            {
                // Here the 60 limit applies to the whole formatted text, prefix included, not just
                // the name.
                Dictionary<string, object> paramDescricao = new Dictionary<string, object>()
                {
                    { "@Descricao", string.Format("Estoque: Depósito {0:000} - {1}", deposito.DepositoId, deposito.Nome).SecureSubstring(60) },
                    { "@Identificador", identificador }
                };

                this.ExecutarComandoSql(sqlOperacaoUpdateDescricao, paramDescricao);
            }
            else
            {

                Dictionary<string, object> param = new Dictionary<string, object>()
                    {
                        { "@OperacaoId", 7900 + deposito.DepositoId },
                        { "@Identificador",  identificador },
                        { "@Descricao",  string.Format("Estoque: Depósito {0:000} - {1}", deposito.DepositoId, deposito.Nome).SecureSubstring(60) },
                        { "@Categoria",  "Estoque" },
                        { "@OrdemDeExibicao",  7900 + deposito.DepositoId },
                    };

                this.ExecutarComandoSql(sqlOperacaoInsert, param);
            }
        }
    }
}
