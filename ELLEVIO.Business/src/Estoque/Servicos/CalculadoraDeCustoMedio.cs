/*
 * Computes a running weighted average cost for each product from its stock movements. The returned
 * dictionary is keyed by ProdutoId, and each list holds one entry per movement with the running
 * quantity and average. Movements are sorted, then walked once, and a new list starts each time
 * the product changes. Entries with Classificacao 1 recompute the average, while every other
 * movement carries the previous average forward and lowers the quantity. A product whose list has
 * any zero average ends with its key kept but its list emptied.
 */
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Business.Estoque.Servicos
{
    public class CalculadoraDeCustoMedio : ICalculadoraDeCustoMedio
    {
        public Dictionary<int, List<CalculoCustoMedioDto>> Calcular(List<Model.Estoque.Dto.MovimentoItemCustoDto> movimentacao)
        {
            // Sempre ordena a movimentação por ProdutoId, Data e Classificacao (1=entrada, 2=saida), para garantir que o cálculo seja feito corretamente.
            var listaOrdenada = movimentacao.OrderBy(x => x.ProdutoId).ThenBy(x => x.Data).ThenBy(x => x.Classificacao).ToList();

            // These track the product being filled. listaCustoMedioAtual always points at that
            // product's list inside the dictionary.
            var produtoIdAtual = 0;
            var ultimoCustoMedio = 0m;
            var quantidadeAtual = 0m;
            List<CalculoCustoMedioDto> listaCustoMedioAtual = null;
            var dicionarioCustoMedio = new Dictionary<int, List<CalculoCustoMedioDto>>();

            for (int i = 0; i < listaOrdenada.Count; i++)
            {
                // Both values are reset on each movement and refilled only from the last entry of
                // the current product's list, so a new product starts at quantity 0 and cost 0.
                ultimoCustoMedio = 0;
                quantidadeAtual = 0;

                if (produtoIdAtual != listaOrdenada[i].ProdutoId)
                {
                    //Se o produto anterior tem movimentação, mas algum item ficou com custo médio = 0, então não mantém o cálculo
                    //e limpa a lista à qual ele estava associado.
                    if (listaCustoMedioAtual?.Count > 0)
                    {
                        // Quando uma saída aparece antes de qualquer entrada, ocorre uma indeterminação no custo médio, pois o valor do produto é 0.
                        if(listaCustoMedioAtual.Where(x => x.ValorCustoMedio == 0).Count() > 0)
                        {
                            // Clear empties the list in place. The dictionary still holds that
                            // same object, so the product's key remains with an empty list.
                            listaCustoMedioAtual.Clear();
                        }
                    }

                    produtoIdAtual = listaOrdenada[i].ProdutoId;

                    // Dictionary.Add throws on a duplicate key. Sorting by ProdutoId keeps each
                    // product's movements contiguous, so each key is added once.
                    dicionarioCustoMedio.Add(produtoIdAtual, new List<CalculoCustoMedioDto>());
                    listaCustoMedioAtual = dicionarioCustoMedio[produtoIdAtual];
                }

                var itemMovimento = listaOrdenada[i];

                // Only Classificacao 1 counts as an entry, and every other value follows the exit
                // path.
                if (itemMovimento.Classificacao == 1)
                {
                    if (listaCustoMedioAtual.Count > 0)
                    {
                        ultimoCustoMedio = listaCustoMedioAtual[listaCustoMedioAtual.Count - 1].ValorCustoMedio;
                        quantidadeAtual = listaCustoMedioAtual[listaCustoMedioAtual.Count - 1].QuantidadeTotal;
                    }

                    var custoMedioDto = new CalculoCustoMedioDto();
                    custoMedioDto.ProdutoId = produtoIdAtual;
                    custoMedioDto.Data = itemMovimento.Data;
                    custoMedioDto.QuantidadeEntrada = itemMovimento.Quantidade;
                    custoMedioDto.ValorUnitario = itemMovimento.ValorUnitario;
                    custoMedioDto.ValorTotal = decimal.Zero;
                    custoMedioDto.QuantidadeTotal = quantidadeAtual + itemMovimento.Quantidade;

                    // Worked example: 10 units held at 5.00, then an entry of 5 units at 8.00 with
                    // ValorDesconto 4.00, gives (10*5 + (5*8 - 4)) / 15 = 86 / 15 ≈ 5.7333. When
                    // the new total is not positive, the division is skipped and the previous
                    // average is kept.
                    if (custoMedioDto.QuantidadeTotal > 0)
                        custoMedioDto.ValorCustoMedio = ((quantidadeAtual * ultimoCustoMedio) + ((itemMovimento.Quantidade * itemMovimento.ValorUnitario) - itemMovimento.ValorDesconto)) / (quantidadeAtual + itemMovimento.Quantidade);
                    else
                        custoMedioDto.ValorCustoMedio = ultimoCustoMedio;


                    listaCustoMedioAtual.Add(custoMedioDto);
                }
                else
                {
                    // An exit before any entry finds an empty list, so its average is 0, which
                    // later empties the product's list.
                    if (listaCustoMedioAtual.Count > 0)
                    {
                        ultimoCustoMedio = listaCustoMedioAtual[listaCustoMedioAtual.Count - 1].ValorCustoMedio;
                        quantidadeAtual = listaCustoMedioAtual[listaCustoMedioAtual.Count - 1].QuantidadeTotal;
                    }

                    var custoMedioDto = new CalculoCustoMedioDto();
                    custoMedioDto.ProdutoId = produtoIdAtual;
                    custoMedioDto.Data = itemMovimento.Data;
                    custoMedioDto.QuantidadeSaida = itemMovimento.Quantidade;
                    custoMedioDto.ValorUnitario = 0;
                    custoMedioDto.ValorTotal = decimal.Zero;
                    // The quantity can go below zero. For example, 15 units held minus an exit of
                    // 20 gives -5, and the average stays unchanged.
                    custoMedioDto.QuantidadeTotal = quantidadeAtual - itemMovimento.Quantidade;
                    custoMedioDto.ValorCustoMedio = ultimoCustoMedio;

                    listaCustoMedioAtual.Add(custoMedioDto);
                }
            }


            // O último produto não passa pela troca de produto, então aplica a mesma verificação aqui.
            if (listaCustoMedioAtual?.Count > 0 && listaCustoMedioAtual.Where(x => x.ValorCustoMedio == 0).Count() > 0)
                listaCustoMedioAtual.Clear();

            // Writes the whole dictionary as a table through DebugHelper before returning it.
            DebugHelper.WriteLine(dicionarioCustoMedio.ToConsoleTable());

            return dicionarioCustoMedio;
        }
    }
}
