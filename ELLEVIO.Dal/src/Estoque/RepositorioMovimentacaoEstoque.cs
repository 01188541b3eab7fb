/*
 * Builds a stock movement report for one branch and date range by running five separate SQL
 * queries and turning each result row into a MovimentoItemDto. The five sources are stock entries
 * and transfers, adjustments, activity inputs, refuelling and maintenance inputs, and protective
 * equipment consumption. Every query reads its filters from the one Parametros object, so all
 * sources share the same branch, dates and optional depot and product filters. Each private
 * Consultar method opens its own connection, gets its command text from its MontarSQL partner, and
 * appends rows to a list supplied by the caller. The public Consultar merges all five and sorts
 * them; the other public methods return a single source.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;

using System.Linq;
using System.Text;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace ELLEVIO.Dal.Estoque
{
    /// <summary>
    /// Stateless apart from Parametros, so one instance can be queried repeatedly, and changes made
    /// to Parametros between calls affect the next query built.
    /// </summary>
    public sealed class RepositorioMovimentacaoEstoque
    {
        /// <summary>
        /// Only the constructor can replace this object, but callers can still change its
        /// properties later. Every MontarSQL method reads Parametros.Filial.FilialId without a null
        /// check, so Filial must be set before any Consultar call.
        /// </summary>
        public ParametrosMovimentacaoEstoque Parametros { get; private set; }

        /// <summary>
        /// The optional callback configures the fresh parameters in place, e.g. new
        /// RepositorioMovimentacaoEstoque(p =&gt; p.Filial = filial); with null, the defaults of
        /// ParametrosMovimentacaoEstoque are kept.
        /// </summary>
        public RepositorioMovimentacaoEstoque(Action<ParametrosMovimentacaoEstoque> parametros = null)
        {
            Parametros = new ParametrosMovimentacaoEstoque();
            if (parametros != null)
            {
                // Runs once, before any query, on the same instance that Parametros exposes, so
                // whatever it sets stays in effect for every later call.
                parametros(Parametros);
            }
        }


        /// <summary>
        /// Runs all five queries one after another, each on its own connection, and returns a
        /// single combined list; an empty period gives an empty list, not null.
        /// </summary>
        public IList<MovimentoItemDto> Consultar()
        {
            IList<MovimentoItemDto> movimento = new List<MovimentoItemDto>();

            ConsultarEntradas(movimento);
            ConsultarAjustes(movimento);

            ConsultarAtividades(movimento);
            ConsultarAbastecimentosEManutencoes(movimento);
            ConsultarEPIs(movimento);

            // The final order ignores each query's own ORDER BY. Ties on DataEmissao are broken by
            // Tipo, and because LINQ's OrderBy is stable, rows equal on both keys keep their
            // append order: entries first, then adjustments, activities, maintenance and EPIs.
            return movimento
                    .OrderBy(x => x.DataEmissao)
                    .ThenBy(x => x.Tipo)
                    .ToList();
        }

        /// <summary>
        /// Returns only activity inputs, in the order the activity query sorts them (by m.Data);
        /// ToList hands back a fresh list.
        /// </summary>
        public IList<MovimentoItemDto> ConsultarAtividades()
        {
            IList<MovimentoItemDto> movimento = new List<MovimentoItemDto>();

            ConsultarAtividades(movimento);

            return movimento.ToList();
        }

        /// <summary>
        /// Returns only EPI consumption rows; the EPI query has no ORDER BY, so rows come back in
        /// whatever order the database returns them.
        /// </summary>
        public IList<MovimentoItemDto> ConsultarConsumoEPIs()
        {
            IList<MovimentoItemDto> movimento = new List<MovimentoItemDto>();

            ConsultarEPIs(movimento);

            return movimento.ToList();
        }

        /// <summary>
        /// Returns only refuelling and maintenance rows; like the EPI query, this one has no ORDER
        /// BY, so the order is the database's.
        /// </summary>
        public IList<MovimentoItemDto> ConsultarAbastecimentosEManutencoes()
        {
            IList<MovimentoItemDto> movimento = new List<MovimentoItemDto>();

            ConsultarAbastecimentosEManutencoes(movimento);

            return movimento.ToList();
        }


        /// <summary>
        /// Selects movements of Tipo 1 or 2 with their items. The inner joins drop any movement
        /// whose PessoaId has no cad_pessoa row, and any item whose product or unit of measure is
        /// missing. The depot joins are LEFT, so movements without an origin or destination depot
        /// still appear, with NULL names.
        /// </summary>
        private string MontarSQLEstoque()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT m.MovimentoId, m.Tipo, m.DataEmissao, m.PessoaId, m.NumeroNota, m.DepositoOrigemId, m.DepositoDestinoId, m.ValorTotalNota, pe.RazaoSocial, ");
            sql.AppendLine("  i.ProdutoId, i.Quantidade, i.ValorUnitario, i.ValorTotal, p.Descricao, p.CodigoInterno, p.PrecoDeCompra, u.Sigla as UnidadeMedida, o.Nome as DepositoOrigem, d.Nome as DepositoDestino");
            sql.AppendLine("  FROM est_movimento m");
            sql.AppendLine("  JOIN cad_pessoa pe ON pe.PessoaId = m.PessoaId ");
            sql.AppendLine("  JOIN est_movimento_item i ON i.MovimentoId = m.MovimentoId ");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  LEFT JOIN est_deposito o ON o.DepositoId = m.DepositoOrigemId");
            sql.AppendLine("  LEFT JOIN est_deposito d ON d.DepositoId = m.DepositoDestinoId");
            sql.AppendLine($"  WHERE m.FilialId = {Parametros.Filial.FilialId} ");
            sql.AppendLine("  AND (m.Tipo = 1 OR m.Tipo = 2) ");
            // The custom format drops the time of day, and '/' in a .NET custom date format is
            // replaced by the current culture's date separator. If DataEmissao stores a time,
            // BETWEEN compares it against midnight of DataFinal, so later times on that day are
            // not matched.
            sql.AppendLine($"  AND (m.DataEmissao BETWEEN '{Parametros.DataInicial:yyyy/MM/dd}' AND '{Parametros.DataFinal:yyyy/MM/dd}') ");

            // Entries and transfers are filtered by the depot stock arrives in; the adjustment and
            // consumption queries filter by origin instead.
            if (Parametros.DepositoDestino != null)
            {
                sql.AppendLine($"  AND m.DepositoDestinoId = {Parametros.DepositoDestino.DepositoId}");
            }

            if (Parametros.Produto != null)
            {
                sql.AppendLine($"  AND i.ProdutoId = {Parametros.Produto.ProdutoId}");
            }


            sql.AppendLine("  ORDER BY m.DataEmissao");

            // Writes the finished SQL text through DebugHelper before returning it, so each report
            // run can be matched to the query that produced it.
            DebugHelper.WriteLine($"SQL estoque: entradas: \n{sql.ToString()}");

            return sql.ToString();
        }

        /// <summary>
        /// Turns each entry or transfer row into an inflow (Entradas), appending to the shared list
        /// without clearing it.
        /// </summary>
        private void ConsultarEntradas(IList<MovimentoItemDto> lista)
        {
            using (var conn = DbConnectionFactory.Create())
            {

                IDbCommand cmd = conn.CreateCommand();
                cmd.Connection = conn;
                cmd.CommandText = MontarSQLEstoque();

                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        MovimentoItemDto item = new MovimentoItemDto();

                        int tipo = dr["tipo"].ToInt();
                        // The SQL only returns Tipo 1 or 2, so one of these cases always matches.
                        // A row with any other value would keep Tipo, Entradas and
                        // ValorUnitarioDeCompra at their defaults.
                        switch (tipo)
                        {
                            case (int)TipoMovimentacao.Entrada: // 1-Entrada
                                item.Tipo = TipoMovimentacaoEstoque.Entrada;
                                // A purchase entry is valued at the unit price recorded on its own
                                // item line.
                                item.Entradas = dr["Quantidade"].ToDecimal();
                                item.ValorUnitarioDeCompra = dr["ValorUnitario"].ToDecimal();
                                break;

                            case (int)TipoMovimentacao.TransferenciaInterna: // 2-Transferência
                                item.Tipo = TipoMovimentacaoEstoque.Transferencia;
                                item.Entradas = dr["Quantidade"].ToDecimal();
                                // A transfer is valued at the product's registered PrecoDeCompra
                                // rather than the item's ValorUnitario, so its value follows the
                                // current product price and not the document.
                                item.ValorUnitarioDeCompra = dr["PrecoDeCompra"].ToDecimal();
                                break;
                        }

                        item.MovimentoId = dr["MovimentoId"].ToInt();
                        item.DataEmissao = dr["DataEmissao"].ToDateTime();
                        item.NumeroDocumento = dr["NumeroNota"].ToString();
                        // Origem is filled only when the origin id reads as positive; otherwise it
                        // keeps the DTO's default, while Destino below is always written.
                        if (dr["DepositoOrigemId"].ToIntOrZero() > 0)
                        {
                            // The "000" format pads to three digits: depot 7 named Central gives
                            // "007 - Central". Ids above 999 print in full.
                            item.Origem = dr["DepositoOrigemId"].ToIntOrZero().ToString("000") + " - " + dr["DepositoOrigem"].ToStringOrEmpty();
                        }
                        item.Destino = dr["DepositoDestinoId"].ToIntOrZero().ToString("000") + " - " + dr["DepositoDestino"].ToStringOrEmpty();
                        item.ProdutoId = dr["ProdutoId"].ToInt();
                        item.Descricao = dr["Descricao"].ToString();
                        item.UnidadeMedida = dr["UnidadeMedida"].ToString();

                        lista.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Same shape as the entry query, but restricted to Tipo 3. It is filtered by
        /// DepositoOrigem, because adjustments are read as stock leaving a depot.
        /// </summary>
        private string MontarSQLEstoqueAjuste()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT m.MovimentoId, m.Tipo, m.DataEmissao, m.PessoaId, m.NumeroNota, m.DepositoOrigemId, m.DepositoDestinoId, m.ValorTotalNota, pe.RazaoSocial, ");
            sql.AppendLine("  i.ProdutoId, i.Quantidade, i.ValorUnitario, i.ValorTotal, p.Descricao, p.CodigoInterno, p.PrecoDeCompra, u.Sigla as UnidadeMedida, o.Nome as DepositoOrigem, d.Nome as DepositoDestino");
            sql.AppendLine("  FROM est_movimento m");
            sql.AppendLine("  JOIN cad_pessoa pe ON pe.PessoaId = m.PessoaId ");
            sql.AppendLine("  JOIN est_movimento_item i ON i.MovimentoId = m.MovimentoId ");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  LEFT JOIN est_deposito o ON o.DepositoId = m.DepositoOrigemId");
            sql.AppendLine("  LEFT JOIN est_deposito d ON d.DepositoId = m.DepositoDestinoId");
            sql.AppendLine($"  WHERE m.FilialId = {Parametros.Filial.FilialId} ");
            sql.AppendLine("  AND m.Tipo = 3 ");
            sql.AppendLine($"  AND (m.DataEmissao BETWEEN '{Parametros.DataInicial:yyyy/MM/dd}' AND '{Parametros.DataFinal:yyyy/MM/dd}') ");

            if (Parametros.DepositoOrigem != null)
            {
                sql.AppendLine($"  AND m.DepositoOrigemId = {Parametros.DepositoOrigem.DepositoId}");
            }

            if (Parametros.Produto != null)
            {
                sql.AppendLine($"  AND i.ProdutoId = {Parametros.Produto.ProdutoId}");
            }


            sql.AppendLine("  ORDER BY m.DataEmissao");

            DebugHelper.WriteLine($"SQL estoque: ajuste: \n{sql.ToString()}");

            return sql.ToString();
        }

        /// <summary>
        /// Every adjustment row becomes an outflow (Saidas) valued at the product's PrecoDeCompra.
        /// Destino is never set for adjustments.
        /// </summary>
        private void ConsultarAjustes(IList<MovimentoItemDto> lista)
        {
            using (var conn = DbConnectionFactory.Create())
            {

                IDbCommand cmd = conn.CreateCommand();
                cmd.Connection = conn;
                cmd.CommandText = MontarSQLEstoqueAjuste();

                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        MovimentoItemDto item = new MovimentoItemDto();
                        item.Tipo = TipoMovimentacaoEstoque.Ajuste;
                        // Quantidade is copied unchanged into Saidas, with no sign handling, so
                        // the stored quantity fully decides whether the adjustment lowers or
                        // raises the balance.
                        item.Saidas = dr["Quantidade"].ToDecimal();
                        item.MovimentoId = dr["MovimentoId"].ToInt();
                        item.DataEmissao = dr["DataEmissao"].ToDateTime();
                        item.NumeroDocumento = dr["NumeroNota"].ToString();
                        item.Origem = dr["DepositoOrigemId"].ToIntOrZero().ToString("000") + " - " + dr["DepositoOrigem"].ToStringOrEmpty();
                        item.ProdutoId = dr["ProdutoId"].ToInt();
                        item.Descricao = dr["Descricao"].ToString();
                        item.UnidadeMedida = dr["UnidadeMedida"].ToString();
                        item.ValorUnitarioDeCompra = dr["PrecoDeCompra"].ToDecimal();

                        lista.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Reads inputs used in field activities. The depot belongs to each input line
        /// (i.DepositoId), so one activity can produce rows from several depots, and the depot
        /// filter matches individual lines. The inner join on prod_plantio drops activities without
        /// a matching planting.
        /// </summary>
        private string MontarSQLAtividades()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT m.AtividadeId, m.Data, m.NumeroControle, m.AreaAplicadaEmHectares, pl.Descricao as DescricaoPlantio, ");
            sql.AppendLine("  i.ProdutoId, i.Quantidade, i.DepositoId, ");
            sql.AppendLine("  p.Descricao, p.CodigoInterno, p.PrecoDeCompra, u.Sigla as UnidadeMedida, o.Nome as DepositoOrigem");
            sql.AppendLine("  FROM prod_atividade m");
            sql.AppendLine("  JOIN prod_plantio pl ON pl.PlantioId = m.PlantioId");
            sql.AppendLine("  JOIN prod_atividade_insumo i ON i.AtividadeId = m.AtividadeId");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  LEFT JOIN est_deposito o ON o.DepositoId = i.DepositoId");
            sql.AppendLine($"  WHERE m.FilialId = {Parametros.Filial.FilialId} ");
            sql.AppendLine($"  AND (m.Data BETWEEN '{Parametros.DataInicial:yyyy/MM/dd}' AND '{Parametros.DataFinal:yyyy/MM/dd}') ");
            if (Parametros.DepositoOrigem != null)
            {
                sql.AppendLine($"  AND i.DepositoId = {Parametros.DepositoOrigem.DepositoId} ");
            }

            if (Parametros.Produto != null)
            {
                sql.AppendLine($"  AND i.ProdutoId = {Parametros.Produto.ProdutoId} ");
            }

            // A planting filter exists only in this query; the other sources ignore
            // Parametros.Plantio.
            if (Parametros.Plantio != null)
            {
                sql.AppendLine($"  AND m.PlantioId = {Parametros.Plantio.PlantioId} ");
            }

            sql.AppendLine("  ORDER BY m.Data");

            DebugHelper.WriteLine($"SQL atividades: \n{sql.ToString()}");

            return sql.ToString();
        }
        /// <summary>
        /// Each activity input row becomes an outflow. MovimentoId holds the AtividadeId, so its
        /// values can overlap with ids from other sources in the merged list.
        /// </summary>
        private void ConsultarAtividades(IList<MovimentoItemDto> lista)
        {
            using (var conn = DbConnectionFactory.Create())
            {

                IDbCommand cmd = conn.CreateCommand();
                cmd.Connection = conn;
                cmd.CommandText = MontarSQLAtividades();

                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        MovimentoItemDto item = new MovimentoItemDto();
                        item.Tipo = TipoMovimentacaoEstoque.Atividade;

                        item.MovimentoId = dr["AtividadeId"].ToInt();
                        item.DataEmissao = dr["Data"].ToDateTime();
                        item.NumeroDocumento = dr["NumeroControle"].ToString();
                        // A depot missing from the LEFT JOIN yields DBNull for its name, and
                        // DBNull.ToString() returns an empty string, so depot 5 with no match
                        // prints "005 - ".
                        item.Origem = dr["DepositoId"].ToInt().ToString("000") + " - " + dr["DepositoOrigem"].ToString();
                        // Destino names the planting with the activity id padded to six digits:
                        // planting Soja with activity 42 gives "Soja (#000042)".
                        item.Destino = $"{dr["DescricaoPlantio"]} (#{item.MovimentoId:000000})";
                        item.ProdutoId = dr["ProdutoId"].ToInt();
                        item.Descricao = dr["Descricao"].ToString();
                        item.UnidadeMedida = dr["UnidadeMedida"].ToString();
                        item.Saidas = dr["Quantidade"].ToDecimal();
                        item.ValorUnitarioDeCompra = dr["PrecoDeCompra"].ToDecimal();

                        lista.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Reads refuelling and maintenance inputs. The asset join is LEFT, so jobs on third-party
        /// machines, which carry no PatrimonioId, are kept. m.Placa is aliased to PlacaTerceiro so
        /// it does not clash with the asset's own e.Placa.
        /// </summary>
        private string MontarSQLAbastecimentosEManutencoes()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT m.ManutencaoId, m.Data, m.NumeroControle, m.TipoManutencao, m.PatrimonioId, ");
            sql.AppendLine("       m.MaquinaPropria, m.NomeMaquina, m.Placa as PlacaTerceiro, m.NomeProprietario, m.NomeMotorista, ");
            sql.AppendLine("  i.ProdutoId, i.Quantidade, i.DepositoId, ");
            sql.AppendLine("  e.Nome, e.Placa, e.Chassis, ");
            sql.AppendLine("  p.Descricao, p.CodigoInterno, p.PrecoDeCompra, u.Sigla as UnidadeMedida, o.Nome as DepositoOrigem");
            sql.AppendLine("  FROM prod_manutencao m");
            sql.AppendLine("  JOIN prod_manutencao_insumo i ON i.ManutencaoId = m.ManutencaoId");
            sql.AppendLine("  LEFT JOIN prod_patrimonio e ON e.PatrimonioId = m.PatrimonioId ");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  LEFT JOIN est_deposito o ON o.DepositoId = i.DepositoId");
            sql.AppendLine($"  WHERE m.FilialId = {Parametros.Filial.FilialId} ");
            sql.AppendLine($"  AND (m.Data BETWEEN '{Parametros.DataInicial:yyyy/MM/dd}' AND '{Parametros.DataFinal:yyyy/MM/dd}') ");
            if (Parametros.DepositoOrigem != null)
            {
                sql.AppendLine($"  AND i.DepositoId = {Parametros.DepositoOrigem.DepositoId} ");
            }

            if (Parametros.Produto != null)
            {
                sql.AppendLine($"  AND i.ProdutoId = {Parametros.Produto.ProdutoId} ");
            }

            // For third-party machines the LEFT JOIN leaves e.PatrimonioId NULL, so setting
            // Patrimonio keeps only own-machine rows for that asset.
            if (Parametros.Patrimonio != null)
            {
                sql.AppendLine($"  AND e.PatrimonioId = {Parametros.Patrimonio.PatrimonioId} ");
            }

            DebugHelper.WriteLine($"SQL Abastecimentos/Manutenções: \n{sql.ToString()}");

            return sql.ToString();
        }

        /// <summary>
        /// Each input row becomes an outflow. Destino describes the machine differently depending
        /// on whether it belongs to the branch or to a third party.
        /// </summary>
        private void ConsultarAbastecimentosEManutencoes(IList<MovimentoItemDto> lista)
        {
            using (var conn = DbConnectionFactory.Create())
            {

                IDbCommand cmd = conn.CreateCommand();
                cmd.Connection = conn;
                cmd.CommandText = MontarSQLAbastecimentosEManutencoes();

                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        MovimentoItemDto item = new MovimentoItemDto();

                        // Only the one TipoManutencao value marks a refuelling; every other value,
                        // including ones not known here, is reported as Manutencao.
                        if (dr["TipoManutencao"].ToInt() == (int)TipoManutencao.Abastecimeto)
                        {
                            item.Tipo = TipoMovimentacaoEstoque.Abastecimento;
                        }
                        else
                        {
                            item.Tipo = TipoMovimentacaoEstoque.Manutencao;
                        }

                        item.MovimentoId = dr["ManutencaoId"].ToInt();
                        item.DataEmissao = dr["Data"].ToDateTime();
                        item.NumeroDocumento = dr["NumeroControle"].ToString();
                        // Built the same way as in ConsultarAtividades, so a depot with no
                        // matching name shows only its padded id.
                        item.Origem = dr["DepositoId"].ToInt().ToString("000") + " - " + dr["DepositoOrigem"].ToString();

                        // MaquinaPropria is a tinyint(1) flag, read as a boolean, so any value other
                        // than 0 counts the machine as the branch's own.
                        if (Convert.ToBoolean(dr["MaquinaPropria"])) //Máquina própria
                        {
                            // For the branch's own machine, the asset name is shown with the plate
                            // in parentheses, or with the chassis when there is no plate; with
                            // neither, only the name appears.
                            item.Destino = $"{dr["Nome"]}";
                            // An empty or missing plate falls through to the chassis check, so the
                            // plate always wins when both exist.
                            if (dr["placa"].ToStringOrEmpty().Length > 0)
                            {
                                item.Destino += " (" + dr["placa"].ToString().FormatarPlacaVeiculo() + ")";
                            }
                            else if (dr["chassis"].ToStringOrEmpty().Length > 0)
                            {
                                item.Destino += $" ({dr["chassis"]})";
                            }
                        }
                        else // Outra máquina
                        {
                            item.Destino = $"{dr["NomeMaquina"]}";
                            // A third-party plate is appended only when it is exactly seven
                            // characters long; a plate of any other length is left out entirely.
                            if (dr["PlacaTerceiro"].ToStringOrEmpty().Length == 7)
                            {
                                item.Destino += " Placa: " + dr["PlacaTerceiro"].ToString().FormatarPlacaVeiculo();
                            }
                            // Owner and driver are appended independently, each after two spaces,
                            // e.g. "Truck Placa: <formatted plate>  Proprietário: X  Motorista:
                            // Y", and each is skipped when empty.
                            if (dr["NomeProprietario"].ToStringOrEmpty().Length > 0)
                            {
                                item.Destino += $"  Proprietário: {dr["NomeProprietario"]}";
                            }

                            if (dr["NomeMotorista"].ToStringOrEmpty().Length > 0)
                            {
                                item.Destino += $"  Motorista: {dr["NomeMotorista"]}";
                            }
                        }

                        // Like the other consumption sources, the quantity is an outflow valued at
                        // the product's current PrecoDeCompra, not at a price stored on the
                        // maintenance record.
                        item.ProdutoId = dr["ProdutoId"].ToInt();
                        item.Descricao = dr["Descricao"].ToString();
                        item.UnidadeMedida = dr["UnidadeMedida"].ToString();
                        item.Saidas = dr["Quantidade"].ToDecimal();
                        item.ValorUnitarioDeCompra = dr["PrecoDeCompra"].ToDecimal();

                        lista.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Reads protective equipment handed to employees. The inner join to cad_pessoa on
        /// FuncionarioId drops consumptions whose employee has no person record. The employee
        /// filter compares FuncionarioId with the selected person's PessoaId.
        /// </summary>
        private string MontarSQLEPIs()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT m.ConsumoId, m.Data, m.NumeroControle, m.FuncionarioId, ");
            sql.AppendLine("  i.ProdutoId, i.Quantidade, i.DepositoId, ");
            sql.AppendLine("  p.Descricao, p.CodigoInterno, p.PrecoDeCompra, u.Sigla as UnidadeMedida, o.Nome as DepositoOrigem, ");
            sql.AppendLine("  f.RazaoSocial ");
            sql.AppendLine("  FROM prod_consumo_epi m");
            sql.AppendLine("  JOIN prod_consumo_epi_insumo i ON i.ConsumoId = m.ConsumoId");
            sql.AppendLine("  JOIN cad_pessoa f ON f.PessoaId = m.FuncionarioId ");
            sql.AppendLine("  JOIN est_produto p ON p.ProdutoId = i.ProdutoId ");
            sql.AppendLine("  JOIN est_unidade_medida u ON u.UnidadeMedidaId = p.UnidadeMedidaId");
            sql.AppendLine("  LEFT JOIN est_deposito o ON o.DepositoId = i.DepositoId");
            sql.AppendLine($"  WHERE m.FilialId = {Parametros.Filial.FilialId} ");
            sql.AppendLine($"  AND (m.Data BETWEEN '{Parametros.DataInicial:yyyy/MM/dd}' AND '{Parametros.DataFinal:yyyy/MM/dd}') ");
            if (Parametros.DepositoOrigem != null)
            {
                sql.AppendLine($"  AND i.DepositoId = {Parametros.DepositoOrigem.DepositoId} ");
            }

            if (Parametros.Produto != null)
            {
                sql.AppendLine($"  AND i.ProdutoId = {Parametros.Produto.ProdutoId} ");
            }

            if (Parametros.Funcionario != null)
            {
                sql.AppendLine($"  AND m.FuncionarioId = {Parametros.Funcionario.PessoaId} ");
            }

            DebugHelper.WriteLine($"SQL consumo de EPIs: \n{sql.ToString()}");

            return sql.ToString();
        }
        /// <summary>
        /// Each EPI input row becomes an outflow. Origem is the source depot and Destino is the
        /// employee who received the item.
        /// </summary>
        private void ConsultarEPIs(IList<MovimentoItemDto> lista)
        {
            using (var conn = DbConnectionFactory.Create())
            {

                IDbCommand cmd = conn.CreateCommand();
                cmd.Connection = conn;
                cmd.CommandText = MontarSQLEPIs();

                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        MovimentoItemDto item = new MovimentoItemDto();
                        item.Tipo = TipoMovimentacaoEstoque.EPI;

                        item.MovimentoId = dr["ConsumoId"].ToInt();
                        item.DataEmissao = dr["Data"].ToDateTime();
                        item.NumeroDocumento = dr["NumeroControle"].ToString();
                        item.Origem = dr["DepositoId"].ToInt().ToString("000") + " - " + dr["DepositoOrigem"].ToString();
                        // The employee id is padded to five digits: employee 123 gives "00123 - "
                        // followed by the RazaoSocial from cad_pessoa.
                        item.Destino = dr["FuncionarioId"].ToInt().ToString("00000") + " - " + dr["RazaoSocial"].ToString();
                        item.ProdutoId = dr["ProdutoId"].ToInt();
                        item.Descricao = dr["Descricao"].ToString();
                        item.UnidadeMedida = dr["UnidadeMedida"].ToString();
                        item.Saidas = dr["Quantidade"].ToDecimal();
                        item.ValorUnitarioDeCompra = dr["PrecoDeCompra"].ToDecimal();

                        lista.Add(item);
                    }
                }
            }
        }


    }
}
