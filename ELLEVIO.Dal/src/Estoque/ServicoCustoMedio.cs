/*
 * Rebuilds the average cost of products for one branch (Filial). One UNION query reads a movement
 * history, from stock movements and three kinds of input consumption, ordered per product by date.
 * That history goes to the injected calculator, and its per-product results are written back as a
 * single SQL script. The script clears the stored cost history and current cost, sets each
 * product's current cost from its last calculated entry and inserts one history row per date. Both
 * public overloads run this read, calculate, persist order; the one taking a product limits every
 * step to that product.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Estoque
{
    public sealed class ServicoCustoMedio
    {
        public Filial Filial { get; private set; }
        public ICalculadoraDeCustoMedio Calculadora { get; private set; }

        /// <summary>
        /// Both dependencies are stored as given; Filial supplies the FilialId used in every query
        /// and statement, so it must be non-null before either AtualizarCustoMedio overload runs.
        /// </summary>
        public ServicoCustoMedio(Filial filial, ICalculadoraDeCustoMedio calculadora)
        {
            Filial = filial;
            Calculadora = calculadora;
        }

        /// <summary>
        /// Full run over every product of the branch: the script resets all current costs first, so
        /// a product with no calculated entries is left with a cost of zero.
        /// </summary>
        public void AtualizarCustoMedio(){
            var lista = ObterFichaDeMovimentacao();
            var calculos = Calculadora.Calcular(lista);
            PersistirCustoMedio(calculos);
        }

        /// <summary>
        /// A null produto makes this behave like the full run, because both
        /// ObterFichaDeMovimentacao and PersistirCustoMedio treat null as all products.
        /// </summary>
        public void AtualizarCustoMedio(Produto produto){
            var lista = ObterFichaDeMovimentacao(produto);
            var calculos = Calculadora.Calcular(lista);
            PersistirCustoMedio(calculos, produto);
        }

        private List<MovimentoItemCustoDto> ObterFichaDeMovimentacao(Produto produto = null)
        {
            var lista = new List<MovimentoItemCustoDto>();
            // A null product maps to id 0, which MontarSQL reads as no product filter.
            var sql = MontarSQL(Filial.FilialId, produto?.ProdutoId ?? 0);
            Materializar(lista, sql);
            return lista;
        }

        private void Materializar(List<MovimentoItemCustoDto> lista, string sql)
        {
            using (var connection = DbConnectionFactory.Create())
            {
                var cmd = connection.CreateCommand();
                cmd.Connection = connection;
                cmd.CommandText = sql;

                // Each row becomes one DTO in reader order, so the list keeps the ProdutoId, Data,
                // Classificacao order set by the query, and the calculator receives it unchanged.
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {

                        var mi = new MovimentoItemCustoDto();

                        mi.ProdutoId = reader["ProdutoId"].ToInt();
                        mi.Data = reader["Data"].ToDateTime();
                        // Classificacao comes back from the query as a text literal from '1' to
                        // '5' and is converted here; of the numeric columns, only ValorDesconto is
                        // read with ToDecimalOrZero.
                        mi.Classificacao = reader["Classificacao"].ToInt();
                        mi.Quantidade = reader["Quantidade"].ToDecimal();
                        mi.ValorUnitario = reader["ValorUnitario"].ToDecimal();
                        mi.ValorDesconto = reader["ValorDesconto"].ToDecimalOrZero();

                        lista.Add(mi);
                    }
                }
            }

        }

        /// <summary>
        /// A produtoId of 0 or below adds no product filter, so all products of the branch are
        /// read; a positive id adds the same ProdutoId condition to each of the five UNION
        /// branches.
        /// </summary>
        private string MontarSQL(int filialId, int produtoId = 0)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM (");
            //-- 1. BUSCA TODAS AS ENTRADAS 
            sb.AppendLine("SELECT '1' as Classificacao, m.DataEmissao as Data, i.ProdutoId, i.Quantidade, i.ValorUnitario, i.ValorDesconto ");
            sb.AppendLine("  FROM est_movimento m");
            sb.AppendLine("  JOIN est_movimento_item i ON i.MovimentoId = m.MovimentoId ");
            sb.AppendLine($"  WHERE m.FilialId = {filialId} ");
            sb.AppendLine("  AND (m.Tipo = 1) ");
            if (produtoId > 0){
            sb.AppendLine($"   AND i.ProdutoId = {produtoId} ");
            }
            sb.AppendLine("UNION ALL");
            //-- 2. BUSCA TODAS AS DEVOLUÇÕES DE VENDA
            sb.AppendLine("SELECT '2' AS Classificacao, m.DataEmissao as Data, i.ProdutoId, i.Quantidade, i.ValorUnitario, i.ValorDesconto ");
            sb.AppendLine("  FROM est_movimento m");
            sb.AppendLine("  JOIN est_movimento_item i ON i.MovimentoId = m.MovimentoId ");
            sb.AppendLine($"  WHERE m.FilialId = {filialId} ");
            sb.AppendLine("  AND (m.Tipo = 3) ");
            if (produtoId > 0){
            sb.AppendLine($"   AND i.ProdutoId = {produtoId} ");
            }
            sb.AppendLine("UNION ALL");
            //-- 3. BUSCA TODOS OS CONSUMO DE INSUMOS NAS ATIVIDADES AGRÍCOLAS
            sb.AppendLine("SELECT '3' as Classificacao, a.Data, item.ProdutoId, item.Quantidade, (0) as ValorUnitario, (0) as ValorDesconto");
            sb.AppendLine("   FROM prod_atividade_insumo item");
            sb.AppendLine("   JOIN prod_atividade a ON a.AtividadeId = item.AtividadeId");
            sb.AppendLine($"  WHERE a.FilialId = {filialId} ");
            sb.AppendLine("   AND a.Tipo = 2 ");
            if (produtoId > 0){
            sb.AppendLine($"   AND item.ProdutoId = {produtoId} ");
            }
            sb.AppendLine(" UNION ALL");
            //--4. BUSCA TODOS OS INSUMOS DE MANUTENÇÃO
            sb.AppendLine(" SELECT '4' as Classificacao, m.Data, i.ProdutoId, i.Quantidade, (0) as ValorUnitario, (0) as ValorDesconto");
            sb.AppendLine("  FROM prod_manutencao_insumo i");
            sb.AppendLine("  JOIN prod_manutencao m ON m.ManutencaoId = i.ManutencaoId");
            sb.AppendLine($"  WHERE m.FilialId = {filialId} ");
            if (produtoId > 0){
            sb.AppendLine($"   AND i.ProdutoId = {produtoId} ");
            }
            sb.AppendLine(" UNION ALL");
            //-- 5. BUSCA TODOS OS CONSUMOS DE INSUMOS CONTEMPLADOS EPI 
            sb.AppendLine("SELECT '5' as Classificacao, a.Data, item.ProdutoId, item.Quantidade, (0) as ValorUnitario, (0) as ValorDesconto");
            sb.AppendLine("   FROM prod_consumo_epi_insumo item");
            sb.AppendLine("   JOIN prod_consumo_epi a ON a.ConsumoId = item.ConsumoId");
            sb.AppendLine($"  WHERE a.FilialId = {filialId} ");
            if (produtoId > 0){
                sb.AppendLine($"   AND item.ProdutoId = {produtoId} ");
            }
            sb.AppendLine(" ) lancamentos ");
            // Sorting by Classificacao last breaks ties on the same date by source number, so an
            // entry (1) and a consumption (3) dated the same day reach the calculator with the
            // entry first.
            sb.AppendLine(" ORDER BY ProdutoId, Data, Classificacao");
            DebugHelper.WriteLine(sb.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// The whole update is sent as one command text; the produto argument must be the one the
        /// calculations were made for, as it decides which rows are cleared.
        /// </summary>
        private void PersistirCustoMedio(Dictionary<int, List<CalculoCustoMedioDto>> calculos, Produto produto = null)
        {
            if (produto!= null){
                DebugHelper.Write($"PersistirCustoMedio({produto.ProdutoId:00000} - {produto.Descricao})");    
            }
            else{
                DebugHelper.Write("PersistirCustoMedio()");
            }
            
            var sql = MontarExpressaoSQLAtualizacaoCustoMedio(calculos, produto);
            using (var conn = DbConnectionFactory.Create())
            {
                var cmd = conn.CreateCommand();

                cmd.Connection = conn;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        private string MontarExpressaoSQLAtualizacaoCustoMedio(Dictionary<int, List<CalculoCustoMedioDto>> listaCalculos, Produto produto=null)
        {
            var sb = new StringBuilder();
            // START TRANSACTION and COMMIT enclose the deletes, resets and inserts so they run
            // inside one transaction.
            sb.AppendLine("START TRANSACTION;");
            if (produto != null){
                sb.AppendLine($"DELETE FROM est_custo_medio WHERE ProdutoId = {produto.ProdutoId} AND FilialId = {Filial.FilialId};");
                sb.AppendLine($"UPDATE est_produto SET CustoMedio=0 WHERE ProdutoId = {produto.ProdutoId};");    
            }
            else{
                // ProdutoId > 0 matches every product, so a full run clears this branch's history
                // and all current costs first.
                sb.AppendLine($"DELETE FROM est_custo_medio WHERE ProdutoId > 0 AND FilialId = {Filial.FilialId};");
                // This reset has no FilialId condition, so it sets CustoMedio to zero on every
                // product row.
                sb.AppendLine("UPDATE est_produto SET CustoMedio=0 WHERE ProdutoId > 0;");
            }

            // The current cost comes from the last entry of each list, so the calculator's lists
            // must end with the latest result; an empty list is skipped and its product keeps the
            // zero set above.
            foreach (var lista in listaCalculos.Values){
                if (lista.Count == 0){
                    continue;
                }
                var l = lista[lista.Count - 1];
                // decimal.ToString follows the current culture, so a comma separator is swapped
                // for a period to form a SQL numeric literal, e.g. 12,34 becomes 12.34.
                var valorCustoMedio = l.ValorCustoMedio.Truncar(2).ToString().Replace(",",".");
                sb.AppendLine($"UPDATE est_produto SET CustoMedio={valorCustoMedio} WHERE ProdutoId={l.ProdutoId};");
            }

            var listaInsertCusto = new List<string>();
            foreach (var lista in listaCalculos.Values){
                for (var i = 0; i < lista.Count; i++){
                    var c = lista[i];
                    var valorCustoMedio = c.ValorCustoMedio.Truncar(2).ToString().Replace(",", ".");
                    // Only the last entry of each run of equal dates is inserted: entries for day
                    // A, day A, day B with costs 10, 12, 11 give rows A at 12 and B at 11. Only
                    // the next entry is compared, so equal dates must be adjacent.
                    if (i < lista.Count - 1 && c.Data == lista[i + 1].Data){
                        continue;
                    }
                    // This check comes after the date check, so if a day's last entry is zero or
                    // negative, that day gets no history row at all.
                    if (lista[i].ValorCustoMedio <= 0){
                        continue;
                    }
                    // The INSERT names no columns, so this tuple is positional and must follow the
                    // table's column order: branch, product, date as yyyy/MM/dd, cost.
                    listaInsertCusto.Add($" ({Filial.FilialId}, {c.ProdutoId}, '{c.Data:yyyy/MM/dd}', {valorCustoMedio})");
                }
            }
            // Each batch from Partition(250) becomes one multi-row INSERT ending in a semicolon,
            // and a one-row batch uses the single-line form; with no rows, no INSERT is written.
            foreach (var shard in listaInsertCusto.Partition(250)){
                var linhas = shard.ToList();
                if (linhas.Count == 1){
                    sb.AppendLine("INSERT INTO est_custo_medio VALUES " + linhas[0] + ";");
                    continue;
                }
                sb.AppendLine("INSERT INTO est_custo_medio VALUES ");
                for (var i = 0; i < linhas.Count; i++){
                    if (i == linhas.Count-1){
                        sb.AppendLine(linhas[i] + ";");
                    }
                    else{
                        sb.AppendLine(linhas[i] + ",");
                    }
                }
            }
            sb.AppendLine("COMMIT;");
            DebugHelper.WriteLine( sb.ToString());
            return sb.ToString();
        }

    }
}
