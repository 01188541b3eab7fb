/*
 * Runs raw SQL against est_produto through EllevioContext. One method checks which NCM codes
 * products already use; the other recomputes every product's purchase price from stock movements.
 * The price refresh first reads, for each product, the date and unit value of its newest movement
 * with Tipo 1. It then writes them back in a single scripted transaction. UltimoPreco carries each
 * row of that read and formats its value for use in the script.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Dal.Estoque
{
    public class RepositorioProduto
    {
        /// <summary>
        /// Returns one CodigoNCM per matching product row, so a code shared by several products
        /// appears several times; codes that no product uses are absent.
        /// </summary>
        public IList<int> ObterListaDeNCMCadastrados(IList<int> listaNCMs)
        {
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

            sbSql.Append("SELECT p.CodigoNCM FROM est_produto p WHERE p.CodigoNCM IN (");

            ///adicionar o código dos ncms
            for (int i = 0; i < listaNCMs.Count; i++)
            {
                // A comma goes before every item except the first, so [10, 20, 30] gives IN
                // (10,20,30).
                if (i > 0)
                {
                    sbSql.Append(string.Format(",{0}", listaNCMs[i]));
                }
                else
                {
                    sbSql.Append(string.Format("{0}", listaNCMs[i]));
                }
            }

            sbSql.Append(")");

            ELLEVIO.Shared.DebugHelper.WriteLine("ObterListaDeNCMCadastrados()\n" + sbSql.ToString());

            return EllevioContext.Default().Database.SqlQuery<int>(sbSql.ToString()).ToList() ;
        }

        public void AtualizarPrecoDeCompra()
        {
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            using (EllevioContext context = EllevioContext.Default())
            {
                // The whole read finishes before the script is built, so the script reflects
                // prices as they stand at this moment.
                var lista = context.Database.SqlQuery<UltimoPreco>(MontarSQLUltimoPrecoCompra()).ToList();
                
                sbSql.AppendLine("START TRANSACTION;");
                // Every product price is zeroed first; products absent from the list, such as
                // those with no qualifying movement, stay at zero.
                sbSql.AppendLine("UPDATE est_produto SET PrecoDeCompra = 0 WHERE ProdutoId > 0;");

                foreach (var l in lista)
                {
                    // Dates are written as yyyy-MM-dd, and values go through ValorString so the
                    // literal uses a dot whatever the current culture.
                    sbSql.AppendLine($"UPDATE est_produto SET DataUltimoPrecoCompra='{l.Data:yyyy-MM-dd}', PrecoDeCompra={l.ValorString()} WHERE ProdutoId = {l.ProdutoId};");
                }

                sbSql.AppendLine("COMMIT;");

                ELLEVIO.Shared.DebugHelper.WriteLine(sbSql.ToString());

                // The transaction, the zeroing and the per-product updates go to the server as one
                // command string.
                context.Database.ExecuteSqlCommand(sbSql.ToString());
            }
        }

        private string MontarSQLUltimoPrecoCompra()
        {
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

            sbSql.AppendLine("SELECT p.ProdutoId, ");
            sbSql.AppendLine("  (SELECT m.DataEmissao ");
            sbSql.AppendLine("          FROM est_movimento_item i ");
            sbSql.AppendLine("          JOIN est_movimento m ON i.MovimentoId = m.MovimentoId ");
            // Both subqueries share the same filter and ordering, so the date and the value come
            // from the product's newest Tipo 1 movement.
            sbSql.AppendLine("          WHERE m.Tipo = 1 ");
            sbSql.AppendLine("                 AND i.ProdutoId = p.ProdutoId ");
            sbSql.AppendLine("         ORDER BY m.DataEmissao DESC LIMIT 1) as Data,  ");

            sbSql.AppendLine("  (SELECT i.ValorUnitario ");
            sbSql.AppendLine("          FROM est_movimento_item i ");
            sbSql.AppendLine("          JOIN est_movimento m ON i.MovimentoId = m.MovimentoId ");
            sbSql.AppendLine("          WHERE m.Tipo = 1 ");
            sbSql.AppendLine("          AND i.ProdutoId = p.ProdutoId ");
            sbSql.AppendLine("          ORDER BY m.DataEmissao DESC LIMIT 1) as Valor ");

            sbSql.AppendLine("  FROM est_produto p");
            // Products with no such movement get a null Valor and are dropped here, as are those
            // whose latest value is zero or negative.
            sbSql.AppendLine("  HAVING Valor > 0 ");
            sbSql.AppendLine(" ORDER BY p.ProdutoId");

            ELLEVIO.Shared.DebugHelper.WriteLine(sbSql.ToString());

            return sbSql.ToString();
        }

    }

    /// <summary>
    /// Property names must match the query's column aliases ProdutoId, Data and Valor so that
    /// SqlQuery can fill them.
    /// </summary>
    internal class UltimoPreco
    {
        public int ProdutoId { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }

        /// <summary>
        /// Retorna o Valor sendo utilizado na SQL ao atualizar o banco de dados com o ponto (.) ao inves da virgula (,).
        /// </summary>
        /// <returns>decimal string com ponto (.).</returns>
        public string ValorString()
        {
            // decimal.ToString() without a format emits no group separators, so the decimal
            // separator is the only comma that can appear; for example, 12,50 becomes 12.50.
            return this.Valor.ToString().Replace(",", ".");
        }
    }
}
