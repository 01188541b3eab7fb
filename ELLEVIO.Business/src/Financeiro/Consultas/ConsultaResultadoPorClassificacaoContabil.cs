/*
 * Reads a branch's results per accounting classification for a date range from the repository and
 * applies ProcessarEscalaPorClassificacao to the list. It then gives any row that has no
 * classification the code 0 and the label "SEM CLASSIFICAÇÃO".
 */
using ELLEVIO.Dal.Financeiro.Titulos;
using ELLEVIO.Model.Financeiro;
using System.Collections.Generic;
using System;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Business.Financeiro.Consultas
{
    public sealed class ConsultaResultadoPorClassificacaoContabil
    {
        public IList<ResultadoClassificacaoDto> Consultar(Filial filial, DateTime dataInicial, DateTime dataFinal, bool incluirLancamentosSemClassificacao = false)
        {
            var repositorio = new RepositorioConsultaResultadoPorClassificacaoContabil();
            var resultados = repositorio.Consultar(filial, dataInicial, dataFinal, incluirLancamentosSemClassificacao);
            // This runs before null codes are replaced, so it still sees those rows with a null
            // Codigo.
            ResultadoClassificacaoDto.ProcessarEscalaPorClassificacao(resultados);

            foreach (var resultado in resultados)
            {
                if (resultado.Codigo == null)
                {
                    resultado.Codigo = 0;
                    resultado.Descricao = "SEM CLASSIFICAÇÃO";
                }
            }
            return resultados;
        }
    }
}
