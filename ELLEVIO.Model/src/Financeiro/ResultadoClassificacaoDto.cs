/*
 * Result row carrying receipts, expenses and a classification code, with a static pass that sets
 * each row's Escala.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Model.Financeiro
{
    public sealed class ResultadoClassificacaoDto
    {
        public int? Codigo { get; set; }
        public string Descricao { get; set; }
        public string Classificacao { get; set; }
        public decimal Receitas { get; set; }
        public decimal Despesas { get; set; }
        public decimal Escala { get; set; }

        /// <summary>
        /// Sums Receitas over rows classified "R" and Despesas over rows classified "P", then sets
        /// each "R" row's Escala to its share of the receipt total and every other row's to its
        /// share of the expense total, passed through Truncar(3). For example 300 of 1000 gives
        /// 0.3.
        /// </summary>
        public static void ProcessarEscalaPorClassificacao(IList<ResultadoClassificacaoDto> lista)
        {
            var totalReceitas = lista.Where(x => x.Classificacao.Equals("R")).Sum(x => x.Receitas);
            var totalDespesas = lista.Where(x => x.Classificacao.Equals("P")).Sum(x => x.Despesas);

            var escala = 0.0m;
            foreach (var item in lista)
            {
                if (item.Classificacao.Equals("R"))
                {
                    escala = (item.Receitas / totalReceitas).Truncar(3);
                }
                else
                {
                    escala = (item.Despesas / totalDespesas).Truncar(3);
                }

                item.Escala = escala;
            }
        }
    }
}
