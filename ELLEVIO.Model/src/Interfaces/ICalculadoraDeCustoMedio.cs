/*
 * Contract that turns a list of MovimentoItemCustoDto entries into CalculoCustoMedioDto lists
 * grouped under an int key.
 */
using ELLEVIO.Model.Estoque.Dto;
using System.Collections.Generic;

namespace ELLEVIO.Model.Interfaces
{
    public interface ICalculadoraDeCustoMedio
    {
        Dictionary<int, List<CalculoCustoMedioDto>> Calcular(List<MovimentoItemCustoDto> movimentacao);
    }
}
