/*
 * Holds a category's fee settings and derives the amounts to bill from them. ValorBoleto takes
 * Percentagem percent of ValorMensalidade. ValorBoletoComDesconto then subtracts
 * DescontoPontualidade from that result. Neither amount goes below zero.
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Associacao
{
    public class Categoria : IEntidade
    {
        public int CategoriaId { get; set; }

        public string Nome { get; set; }

        public decimal ValorMensalidade { get; set; }
        public decimal Percentagem { get; set; }
        public decimal Multa { get; set; }
        public decimal JurosMes { get; set; }
        public decimal DescontoPontualidade { get; set; }

        public int DiasPorSemana { get; set; }
        
        /// <summary>
        /// Valor da mensalidade com desconto do percentual (caso houver)
        /// </summary>
        public decimal ValorBoleto
        {
            get
            {
                // A zero or negative fee or percentage gives 0. Otherwise a fee of 200 at 50 gives
                // 200 * (50 / 100) = 100.
                if (ValorMensalidade <= 0 || Percentagem <= 0) return 0M;

                return ValorMensalidade * (Percentagem / 100);
            }
        }

        /// <summary>
        /// Valor do boleto com desconto por pontualidade (caso existir)
        /// </summary>
        public decimal ValorBoletoComDesconto
        {
            get
            {
                // Floors at zero: a ValorBoleto of 100 with a discount of 10 gives 90, and with a
                // discount of 120 it gives 0.
                if (ValorBoleto - DescontoPontualidade <= 0) return 0M;

                return ValorBoleto - DescontoPontualidade;
            }
        }

        public string ObterNomeParaAuditoria()
        {
            return "Categoria de aluno";
        }
    }
}
