/*
 * Reads stock movement data for a branch. ObterMovimentacaoDeEstoque has MontarSQL build an
 * item-level query from a ParametrosMovimentacaoEstoque, runs it on a fresh connection, and maps
 * each row to a MovimentoEstoqueItemDto in the order the database returns. ConsultarDto returns
 * header-level rows for all movements of a branch through EllevioContext's SqlQuery mapping.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Estoque
{
    public sealed class RepositorioLancamentosEstoque
    {
        /// <summary>
        /// definicao and definicao.Filial are dereferenced while the SQL is built, so neither may
        /// be null.
        /// </summary>
        public IList<MovimentoEstoqueItemDto> ObterMovimentacaoDeEstoque(ParametrosMovimentacaoEstoque definicao)
        {
            IList<MovimentoEstoqueItemDto> itensEstoque = new List<MovimentoEstoqueItemDto>();
            var sql = this.MontarSQL(definicao);
            using (var connection = DbConnectionFactory.Create())
            {
                var cmd = connection.CreateCommand();
                cmd.Connection = connection;
                cmd.CommandText = sql;

                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // One DTO is created per item row, so a movement with three items gives
                        // three DTOs that repeat the same header fields.
                        var itemEstoque = new MovimentoEstoqueItemDto();
                        itemEstoque.MovimentoId = dr["MovimentoId"].ToInt();
                        itemEstoque.Tipo = (TipoMovimentacao)dr["Tipo"].ToInt();
                        itemEstoque.DataEmissao = dr["DataEmissao"].ToDateTime();
                        itemEstoque.PessoaId = dr["PessoaId"].ToInt();
                        itemEstoque.RazaoSocial = dr["RazaoSocial"].ToString();
                        itemEstoque.NumeroNota = dr["NumeroNota"].ToString();
                        // The SQL already turns a missing origin id into an empty string, so the
                        // deposit ids reach the DTO as strings.
                        itemEstoque.DepositoOrigemId = dr["DepositoOrigemId"].ToStringOrEmpty();
                        itemEstoque.DepositoOrigem = dr["DepositoOrigem"].ToStringOrEmpty();
                        itemEstoque.DepositoDestinoId = dr["DepositoDestinoId"].ToStringOrEmpty();
                        // The destination name comes through a LEFT JOIN and may be null, hence
                        // ToStringOrEmpty rather than ToString.
                        itemEstoque.DepositoDestino = dr["DepositoDestino"].ToStringOrEmpty();
                        itemEstoque.ProdutoId = dr["ProdutoId"].ToInt();
                        itemEstoque.Descricao = dr["Descricao"].ToString();
                        itemEstoque.UnidadeMedida = dr["UnidadeMedida"].ToString();
                        itemEstoque.Quantidade = dr["Quantidade"].ToDecimal();
                        itemEstoque.ValorUnitario = dr["ValorUnitario"].ToDecimal();
                        itemEstoque.ValorTotal = dr["ValorTotal"].ToDecimal();
                        itemEstoque.ValorTotalNota = dr["ValorTotalNota"].ToDecimal();
                        itensEstoque.Add(itemEstoque);
                    }
                }
            }
            return itensEstoque;
        }
        private string MontarSQL(ParametrosMovimentacaoEstoque definicao)
        {
            var sql = new StringBuilder();
            // ifnull keeps a movement with no origin deposit, and any ifnull column, from
            // returning NULL.
            sql.AppendLine("SELECT m.MovimentoId, m.Tipo, m.DataEmissao, m.PessoaId, m.NumeroNota, ifnull(m.DepositoOrigemId, '') as DepositoOrigemId, ");
            sql.AppendLine("  m.DepositoDestinoId, m.ValorTotalProdutos, m.Descontos, m.ValorTotalNota, pe.RazaoSocial, ");
            sql.AppendLine("  i.ProdutoId, i.Quantidade, i.ValorUnitario, i.ValorTotal, p.Descricao, ifnull(p.CodigoInterno, '') as CodigoInterno, ");
            sql.AppendLine("  u.Sigla as UnidadeMedida, ifnull(o.Nome, '') as DepositoOrigem, d.Nome as DepositoDestino ");
            sql.AppendLine("  FROM est_movimento m");
            // Inner joins drop any movement that lacks a person, items, a product or a unit of
            // measure; the two deposit joins are LEFT so a missing origin or destination does not
            // drop the row.
            sql.AppendLine("  JOIN cad_pessoa pe ON pe.PessoaId = m.PessoaId ");
            sql.AppendLine("  JOIN est_movimento_item i ON i.MovimentoId = m.MovimentoId ");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  LEFT JOIN est_deposito o ON o.DepositoId = m.DepositoOrigemId");
            sql.AppendLine("  LEFT JOIN est_deposito d ON d.DepositoId = m.DepositoDestinoId");
            sql.AppendLine($"  WHERE m.FilialId = {definicao.Filial.FilialId} ");
            // BETWEEN includes both bounds, and the dates are written into the SQL as quoted
            // literals in the yyyy/MM/dd format.
            sql.AppendLine($"  AND (m.DataEmissao BETWEEN '{definicao.DataInicial:yyyy/MM/dd}' AND '{definicao.DataFinal:yyyy/MM/dd}') ");
            // A Tipo matching none of the three cases adds no type condition, so movements of
            // every type are returned.
            switch (definicao.Tipo)
            {
                case TipoMovimentacaoEstoque.Entrada:
                    sql.AppendLine("  AND m.Tipo = 1");
                    // The person filter is applied only to entries; for other types a set Pessoa
                    // is ignored.
                    if (definicao.Pessoa != null)
                    {
                        sql.AppendLine($"  AND m.PessoaId = {definicao.Pessoa.PessoaId} ");
                    }
                    if (definicao.DepositoDestino != null)
                    {
                        sql.AppendLine($"  AND m.DepositoDestinoId = {definicao.DepositoDestino.DepositoId} ");
                    }
                    break;
                // Transfers can be narrowed by origin, by destination, or by both.
                case TipoMovimentacaoEstoque.Transferencia:
                    sql.AppendLine("  AND m.Tipo = 2");
                    if (definicao.DepositoOrigem != null)
                    {
                        sql.AppendLine($"  AND m.DepositoOrigemId = {definicao.DepositoOrigem.DepositoId} ");
                    }
                    if (definicao.DepositoDestino != null)
                    {
                        sql.AppendLine($"  AND m.DepositoDestinoId = {definicao.DepositoDestino.DepositoId} ");
                    }
                    break;
                // Adjustments are filtered only by origin; a set DepositoDestino is ignored here.
                case TipoMovimentacaoEstoque.Ajuste:
                    sql.AppendLine("  AND m.Tipo = 3");
                    if (definicao.DepositoOrigem != null)
                    {
                        sql.AppendLine($"  AND m.DepositoOrigemId = {definicao.DepositoOrigem.DepositoId} ");
                    }
                    break;
            }
            // Agrupamento only chooses the ORDER BY and groups nothing in SQL; a value matching no
            // case leaves the row order to the database.
            switch (definicao.Agrupamento)
            {
                case TipoAgrupamento.Data:
                    sql.AppendLine("  ORDER BY m.DataEmissao ");
                    break;
                case TipoAgrupamento.Pessoa:
                    sql.AppendLine("  ORDER BY m.PessoaId ");
                    break;
                case TipoAgrupamento.DepositoOrigem:
                    sql.AppendLine("  ORDER BY m.DepositoOrigemId ");
                    break;
                case TipoAgrupamento.DepositoDestino:
                    sql.AppendLine("  ORDER BY m.DepositoDestinoId ");
                    break;
            }
            DebugHelper.WriteLine(sql.ToString());
            return sql.ToString();
        }
        /// <summary>
        /// Returns one row per movement header for the branch, with no date, type or deposit
        /// filter.
        /// </summary>
        public IList<MovimentoEstoqueDto> ConsultarDto(int filialId)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT m.MovimentoId, ");
            sql.AppendLine("       m.Tipo, ");
            sql.AppendLine("       m.DataEmissao, ");
            sql.AppendLine("       m.NumeroNota, ");
            sql.AppendLine("       m.ValorTotalNota, ");
            sql.AppendLine("       m.ValorTotalProdutos, ");
            sql.AppendLine("       m.Descontos, ");
            sql.AppendLine("       p.PessoaId, ");
            sql.AppendLine("       p.RazaoSocial, ");
            sql.AppendLine("       p.NomeFantasia, ");
            // ifnull turns a missing deposit id into an empty string, while the deposit names stay
            // NULL when their LEFT JOIN finds no match.
            sql.AppendLine("       ifnull(d1.DepositoId, '') as DepositoOrigemId, ");
            sql.AppendLine("       d1.Nome as DepositoOrigem, ");
            sql.AppendLine("       ifnull(d2.DepositoId, '') as DepositoDestinoId, ");
            sql.AppendLine("       d2.Nome as DepositoDestino ");
            sql.AppendLine("   FROM est_movimento m");
            sql.AppendLine("   JOIN cad_pessoa p ON p.PessoaId = m.PessoaId");
            sql.AppendLine("   LEFT JOIN est_deposito d1 ON d1.DepositoId = m.DepositoOrigemId");
            sql.AppendLine("   LEFT JOIN est_deposito d2 ON d2.DepositoId = m.DepositoDestinoId");
            sql.AppendLine($"  WHERE m.FilialId = {filialId} ");
            DebugHelper.WriteLine(sql.ToString());
            // SqlQuery maps result columns to MovimentoEstoqueDto properties by name, so the
            // aliases above must match those property names.
            return EllevioContext.Default().Database.SqlQuery<MovimentoEstoqueDto>(sql.ToString()).ToList();
        }
    }
}
