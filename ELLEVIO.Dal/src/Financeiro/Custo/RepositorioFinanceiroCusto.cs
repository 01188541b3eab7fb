/*
 * Groups the cost entries of fin_movimento_custo by título and gives each group a share of that
 * título's total. One aggregate query sums Valor per TituloId, ContaId, CentroResultadoId and
 * SafraId. The rows are collected into a dictionary keyed by TituloId, with one list entry per
 * group. A second pass then sets Fator on each entry so that a título's factors add up to 1, and
 * the dictionary is returned.
 */
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Financeiro.Custo
{
    public sealed class RepositorioFinanceiroCusto
    {
        public IDictionary<int, IList<TituloCustoInfoDto>> CalcularProporcionalidadeDeCusto()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT c.TituloId, c.ContaId, c.CentroResultadoId, c.SafraId, SUM(c.Valor) as ValorTotal ");
            sb.Append(" FROM fin_movimento_custo c ");
            sb.Append(" GROUP BY c.TituloId, c.ContaId, c.CentroResultadoId, c.SafraId ");
            sb.Append(" ORDER BY c.TituloId");

            var lista = new Dictionary<int, IList<TituloCustoInfoDto>>();

            using (var connection = DbConnectionFactory.Create())
            using (var command = connection.CreateCommand()){
                command.CommandText = sb.ToString();
                command.Connection = connection;

                using (var reader = command.ExecuteReader()){
                    while (reader.Read()){
                        // Each row either joins its título's existing list or starts a new one;
                        // lookup is by key, so this does not depend on the ORDER BY.
                        // CentroResultadoId and SafraId are read with ToIntOrZero, ContaId with
                        // ToInt.
                        int tituloId = reader["TituloId"].ToInt();

                        IList<TituloCustoInfoDto> listaPorTituloId = null;
                        lista.TryGetValue(tituloId, out listaPorTituloId);
                        if (listaPorTituloId != null){
                            listaPorTituloId.Add(new TituloCustoInfoDto(){ ContaId =  reader["ContaId"].ToInt(),
                                                                           CentroResultadoId = reader["CentroResultadoId"].ToIntOrZero(),
                                                                           SafraId = reader["SafraId"].ToIntOrZero(),
                                                                           Valor=reader["ValorTotal"].ToDecimal() });
                        }
                        else{
                            listaPorTituloId = new List<TituloCustoInfoDto>() { new TituloCustoInfoDto() { 
                                                                        ContaId = reader["ContaId"].ToInt(),
                                                                        CentroResultadoId = reader["CentroResultadoId"].ToIntOrZero(),
                                                                        SafraId = reader["SafraId"].ToIntOrZero(),
                                                                        Valor = reader["ValorTotal"].ToDecimal() } };

                            lista.Add(tituloId, listaPorTituloId);
                        }
                    }
                }
            }
            
            /**
             * Calcula o fator de proporcionalidade entre os diversos itens de cada título.
             */
            foreach (var titulo in lista){
                // A título with a single group takes the whole cost, whatever its value, even
                // zero.
                if (titulo.Value.Count == 1){
                    titulo.Value[0].Fator = 1M;
                    continue;
                }

                // With two or more groups and a total of zero, the groups share the cost equally
                // instead of dividing by the total.
                var valorTotalDoTitulo = titulo.Value.Sum(x => x.Valor);
                var somaFatorCalculando = 0M;

                // Entries keep the reader's order, and the query orders only by TituloId, so which
                // group comes last and takes the remainder is not fixed. Example: groups of 30 and
                // 70 get 30 / 100 = 0.3 and 1 - 0.3 = 0.7.
                for (var i = 0; i < titulo.Value.Count; i++){
                    // The last group takes whatever is left, so decimal rounding cannot push the
                    // sum off 1. Example: three groups of 10 get 0.3333…, 0.3333… and 1 - 0.6666….
                    if (i==(titulo.Value.Count-1)){
                        titulo.Value[i].Fator = 1 - somaFatorCalculando;
                    }
                    else{
                        titulo.Value[i].Fator = valorTotalDoTitulo == 0M
                            ? 1M / titulo.Value.Count
                            : titulo.Value[i].Valor / valorTotalDoTitulo;
                        somaFatorCalculando += titulo.Value[i].Fator;
                    }
                }
            }
            return lista;
        }
    }
}
