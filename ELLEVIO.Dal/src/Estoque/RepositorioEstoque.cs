/*
 * Computes stock figures per deposit and product for one branch by building a single query of five
 * UNION ALL segments, reading it, and folding the rows into SaldoEstoqueDto objects.
 * ObterSaldoEstoque asks MontarSQL for the query text and passes it to Materializar, which keeps
 * one DTO per deposit and product pair. Each row's quantity goes into Entradas when its segment is
 * 1 and into Saidas when it is 2 to 5. The finished list is then sorted in memory. The deposit and
 * product filters are optional: a null argument becomes 0, and 0 means no filter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Estoque
{
    /// <summary>
    /// Keeps no state between calls; each query opens its own connection inside Materializar.
    /// </summary>
    public sealed class RepositorioEstoque
    {
        /// <summary>
        /// filial is dereferenced, so it must not be null; a null deposito or produto becomes 0,
        /// which MontarSQL treats as no filter.
        /// </summary>
        public IList<SaldoEstoqueDto> ObterSaldoEstoque(Filial filial, Deposito deposito = null, Produto produto = null)
        {
            var lista = new List<SaldoEstoqueDto>();
            // Materializar fills the list in place, so the pair lookup and the summing happen
            // before any sorting.
            Materializar(lista, this.MontarSQL(filial.FilialId, deposito?.DepositoId ?? 0, produto?.ProdutoId ?? 0));
            // The query has no ORDER BY and its rows come back segment by segment, so the order by
            // deposit name, product description and category name is applied here.
            lista = lista
                .OrderBy(x => x.NomeDeposito)
                .ThenBy(x => x.DescricaoProduto)
                .ThenBy(x => x.NomeCategoria)
                .ToList();
            return lista;
        }
        /// <summary>
        /// All five SELECTs return the same column list in the same order, as UNION ALL requires,
        /// and each one carries a literal Segmento tag that Materializar uses to choose between
        /// entries and exits.
        /// </summary>
        private string MontarSQL(int filialId, int depositoId = 0, int produtoId = 0)
        {
            var sql = new StringBuilder();
            // Segment 1 sums item quantities per destination deposit and product.
            sql.AppendLine("SELECT '1' as Segmento, m.DepositoDestinoId as IdDeposito, i.ProdutoId, SUM(i.Quantidade) as Quantidade, p.Descricao, p.CodigoInterno, p.CustoMedio, p.PrecoDeCompra, p.Localizacao, ");
            sql.AppendLine("  d.Nome as NomeDeposito, u.Sigla, c.CategoriaId, c.Nome as NomeCategoria ");
            sql.AppendLine("  FROM est_movimento m");
            sql.AppendLine("  JOIN est_movimento_item i ON i.MovimentoId = m.MovimentoId ");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  JOIN est_deposito d ON d.DepositoId = m.DepositoDestinoId ");
            sql.AppendLine("  JOIN est_categoria c ON p.CategoriaId = c.CategoriaId ");
            // The branch id is written straight into the SQL text as an integer.
            sql.AppendLine($"  WHERE m.FilialId = {filialId} ");
            // Tipo 2 is also matched in segment 2, so one such movement counts twice. For example,
            // 5 units moved from deposit 3 to deposit 7 add 5 to Entradas at 7 and 5 to Saidas at
            // 3.
            sql.AppendLine("  AND (m.Tipo = 1 OR m.Tipo = 2) ");
            // Only a positive id adds a filter; zero or a negative id keeps all deposits.
            if (depositoId > 0)
            {
                sql.AppendLine($"   AND m.DepositoDestinoId = {depositoId} ");
            }
            if (produtoId > 0)
            {
                sql.AppendLine($"   AND i.ProdutoId = {produtoId} ");
            }
            // The grouping yields at most one row per deposit and product within this segment.
            sql.AppendLine("  GROUP BY m.DepositoDestinoId, i.ProdutoId ");
            sql.AppendLine("UNION ALL ");
            // Segment 2 mirrors segment 1 but attributes the quantity to the origin deposit, for
            // movements of Tipo 2 or 3.
            sql.AppendLine("SELECT '2' AS Segmento, m.DepositoOrigemId as IdDeposito, i.ProdutoId, SUM(i.Quantidade) as Quantidade, p.Descricao, p.CodigoInterno, p.CustoMedio, p.PrecoDeCompra, p.Localizacao, ");
            sql.AppendLine("  d.Nome as NomeDeposito, u.Sigla, c.CategoriaId, c.Nome as NomeCategoria");
            sql.AppendLine("  FROM est_movimento m");
            sql.AppendLine("  JOIN est_movimento_item i ON i.MovimentoId = m.MovimentoId ");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  JOIN est_deposito d ON d.DepositoId = m.DepositoOrigemId");
            sql.AppendLine("  JOIN est_categoria c ON p.CategoriaId = c.CategoriaId ");
            sql.AppendLine($"  WHERE m.FilialId = {filialId} ");
            sql.AppendLine("  AND (m.Tipo = 2 OR m.Tipo = 3) ");
            if (depositoId > 0)
            {
                sql.AppendLine($"   AND m.DepositoOrigemId = {depositoId} ");
            }
            if (produtoId > 0)
            {
                sql.AppendLine($"   AND i.ProdutoId = {produtoId} ");
            }
            sql.AppendLine("  GROUP BY m.DepositoOrigemId, i.ProdutoId ");
            sql.AppendLine("UNION ALL ");
            // Segment 3 sums inputs recorded on activities of Tipo 2, using the deposit named on
            // each input row.
            sql.AppendLine("SELECT '3' as Segmento, item.DepositoId as IdDeposito, item.ProdutoId, SUM(item.Quantidade) as Quantidade, p.Descricao, p.CodigoInterno, p.CustoMedio, p.PrecoDeCompra, p.Localizacao, ");
            sql.AppendLine("  d.Nome as NomeDeposito , u.Sigla, c.CategoriaId, c.Nome as NomeCategoria");
            sql.AppendLine("   FROM prod_atividade_insumo item");
            sql.AppendLine("   JOIN prod_atividade a ON a.AtividadeId = item.AtividadeId");
            sql.AppendLine("   JOIN est_deposito d ON d.DepositoId = item.DepositoId");
            sql.AppendLine("   JOIN est_produto p ON p.ProdutoId = item.ProdutoId");
            sql.AppendLine("   JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("   JOIN est_categoria c ON p.CategoriaId = c.CategoriaId ");
            // The branch here comes from the activity record, not from the deposit.
            sql.AppendLine($"   WHERE a.FilialId = {filialId}");
            sql.AppendLine("   AND a.Tipo = 2 ");
            if (depositoId > 0)
            {
                sql.AppendLine($"   AND item.DepositoId = {depositoId} ");
            }
            if (produtoId > 0)
            {
                sql.AppendLine($"   AND item.ProdutoId = {produtoId} ");
            }
            sql.AppendLine("   GROUP BY item.DepositoId, item.ProdutoId ");
            sql.AppendLine(" UNION ALL ");
            // Segment 4 sums maintenance inputs. It has no type condition, and the branch is
            // filtered through the deposit's FilialId.
            sql.AppendLine(" SELECT '4' as Segmento, i.DepositoId as IdDeposito, i.ProdutoId, SUM(i.Quantidade) as Quantidade, p.Descricao, p.CodigoInterno, p.CustoMedio, p.PrecoDeCompra, p.Localizacao, ");
            sql.AppendLine("  d.Nome as NomeDeposito, u.Sigla, c.CategoriaId, c.Nome as NomeCategoria");
            sql.AppendLine("  FROM prod_manutencao_insumo i");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  JOIN est_deposito d ON d.DepositoId = i.DepositoId");
            sql.AppendLine("  JOIN est_categoria c ON p.CategoriaId = c.CategoriaId ");
            sql.AppendLine($"  WHERE d.FilialId = {filialId} ");
            if (depositoId > 0)
            {
                sql.AppendLine($"   AND i.DepositoId = {depositoId} ");
            }
            if (produtoId > 0)
            {
                sql.AppendLine($"   AND i.ProdutoId = {produtoId} ");
            }
            sql.AppendLine("   GROUP BY i.DepositoId, i.ProdutoId ");
            // Consumo de EPI
            sql.AppendLine(" UNION ALL ");
            // Same shape as segment 4, filtered by the deposit's branch in the same way.
            sql.AppendLine(" SELECT '5' as Segmento, i.DepositoId as IdDeposito, i.ProdutoId, SUM(i.Quantidade) as Quantidade, p.Descricao, p.CodigoInterno, p.CustoMedio, p.PrecoDeCompra, p.Localizacao, ");
            sql.AppendLine("  d.Nome as NomeDeposito, u.Sigla, c.CategoriaId, c.Nome as NomeCategoria");
            sql.AppendLine("  FROM prod_consumo_epi_insumo i");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");            
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  JOIN est_deposito d ON d.DepositoId = i.DepositoId");
            sql.AppendLine("  JOIN est_categoria c ON p.CategoriaId = c.CategoriaId ");
            sql.AppendLine($"  WHERE d.FilialId = {filialId} ");
            if (depositoId > 0)
            {
                sql.AppendLine($"   AND i.DepositoId = {depositoId} ");
            }
            if (produtoId > 0)
            {
                sql.AppendLine($"   AND i.ProdutoId = {produtoId} ");
            }
            sql.AppendLine("   GROUP BY i.DepositoId, i.ProdutoId ");
            // The full query text is written to the debug output before it is returned.
            DebugHelper.WriteLine(sql.ToString());
            return sql.ToString();
        }
        /// <summary>
        /// Merges rows into saldos by deposit and product, so the same pair arriving from several
        /// segments ends up in one DTO.
        /// </summary>
        private void Materializar(IList<SaldoEstoqueDto> saldos, string sql)
        {
            using (var connection = DbConnectionFactory.Create())
            {
                var cmd = connection.CreateCommand();
                cmd.Connection = connection;
                cmd.CommandText = sql;

                using (var dr = cmd.ExecuteReader())
                {
                    // These are reused across iterations; each row overwrites them before they are
                    // read.
                    var segmento = 0;
                    var depositoId = 0;
                    var produtoId = 0;
                    while (dr.Read())
                    {
                        depositoId = dr["IdDeposito"].ToInt();
                        produtoId = dr["ProdutoId"].ToInt();
                        // A linear search over the growing list runs for every row, so cost rises
                        // with the number of rows times the number of distinct pairs.
                        var saldoEstoqueDto = saldos.Where(x => 
                                                    x.DepositoId == depositoId 
                                                    && x.ProdutoId == produtoId).FirstOrDefault();
                        // Descriptive fields are copied from the first row seen for a pair; later
                        // rows for that pair only add quantities.
                        if (saldoEstoqueDto == null)
                        {
                            saldoEstoqueDto = new SaldoEstoqueDto();
                            saldoEstoqueDto.DepositoId = depositoId;
                            saldoEstoqueDto.NomeDeposito = dr["NomeDeposito"].ToString();
                            saldoEstoqueDto.Localizacao = dr["Localizacao"].ToStringOrEmpty();
                            saldoEstoqueDto.ProdutoId = produtoId;
                            saldoEstoqueDto.DescricaoProduto = dr["Descricao"].ToString();
                            saldoEstoqueDto.CodigoInternoProduto = dr["CodigoInterno"].ToStringOrEmpty();
                            saldoEstoqueDto.UnidadeMedida = dr["Sigla"].ToString();
                            saldoEstoqueDto.CategoriaId = dr["CategoriaId"].ToInt();
                            saldoEstoqueDto.NomeCategoria = dr["NomeCategoria"].ToString();
                            saldoEstoqueDto.CustoMedio = dr["CustoMedio"].ToDecimal();
                            saldoEstoqueDto.PrecoDeCompra = dr["PrecoDeCompra"].ToDecimal();
                            saldos.Add(saldoEstoqueDto);
                        }
                        // A segment value outside 1 to 5 matches no case and leaves the DTO
                        // unchanged, though the DTO has still been created and added.
                        segmento = dr["Segmento"].ToInt();
                        switch (segmento)
                        {
                            // Example: rows for one pair with segment 1 = 10, segment 2 = 4 and
                            // segment 4 = 1 end as Entradas 10 and Saidas 5.
                            case 1:
                                saldoEstoqueDto.Entradas += dr["Quantidade"].ToDecimal();
                                break;
                            case 2:
                                saldoEstoqueDto.Saidas += dr["Quantidade"].ToDecimal();
                                break;
                            case 3:
                                saldoEstoqueDto.Saidas += dr["Quantidade"].ToDecimal();
                                break;
                            case 4:
                                saldoEstoqueDto.Saidas += dr["Quantidade"].ToDecimal();
                                break;
                            case 5:
                                saldoEstoqueDto.Saidas += dr["Quantidade"].ToDecimal();
                                break;
                        }
                    }
                }
            }
        }
    }
}
