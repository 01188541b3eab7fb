/*
 * Works out the amount due on a late payment: it rejects weekend payment dates, waives charges
 * when a weekend due date is paid on the following Monday, and otherwise adds a fine and interest
 * per overdue day to the original value. Calcular is the only entry point, and
 * CalcularDiasVencidos gives it the whole days overdue. When no days are overdue, it returns a
 * ResultadoCalculo whose final value is the original value.
 */
using System;
using ELLEVIO.Model.Exceptions;

namespace ELLEVIO.Business.Financeiro.Utilitarios
{
    public class CalculadoraDeJuros
    {
        public ResultadoCalculo Calcular(DateTime dataVencimento, decimal valorOriginal, DateTime dataPagamento,TipoMulta tipoMulta ,decimal indiceMulta, TipoJuro tipoJuro, decimal indiceJuro)
        {
            var resultadoCalculo = new ResultadoCalculo{ValorFinal = valorOriginal};

            // This check comes before the weekend waivers, so a weekend payment date throws in
            // every case.
            if (dataPagamento.DayOfWeek == DayOfWeek.Saturday 
                || dataPagamento.DayOfWeek == DayOfWeek.Sunday)
            {
                throw new RegraDeNegocioException("A data de pagamento não pode ser sábado ou domingo");
            }
            
            // A Saturday due date paid exactly two whole days later (Monday) counts as paid on
            // time.
            if (dataVencimento.DayOfWeek == DayOfWeek.Saturday)
            {
                var diferenca = dataPagamento - dataVencimento;
                if (diferenca.Days == 2)
                {
                    return resultadoCalculo;
                }
            }

            if (dataVencimento.DayOfWeek == DayOfWeek.Sunday)
            {
                var diferenca = dataPagamento - dataVencimento;
                if (diferenca.Days == 1)
                {
                    return resultadoCalculo;
                }
            }
            
            var diasVencidos = CalcularDiasVencidos(dataVencimento, dataPagamento);
            
            // Paying on or before the due date skips the fine and interest.
            if(diasVencidos == 0) return resultadoCalculo;

            decimal valorMulta = 0;
            
            switch (tipoMulta)
            {
                case TipoMulta.Percentual:
                    // For example, 1000 with a 2 percent index gives a fine of 20; a fine type not
                    // listed leaves the fine at 0.
                    valorMulta = (valorOriginal / 100) * indiceMulta;
                    break;
                case TipoMulta.Valor:
                    valorMulta = indiceMulta;
                    break;
            }

            decimal valorJuros = 0;
            switch (tipoJuro)
            {
                case TipoJuro.PercentualDia:
                    valorJuros = (valorOriginal / 100) * indiceJuro * diasVencidos;
                    break;
                case TipoJuro.PercentualMes:
                    // A monthly rate is spread over a 30-day month: 1000 at 3 percent for 10 days
                    // is 10 × 3 / 30 × 10 = 10.
                    valorJuros = (valorOriginal / 100) * indiceJuro / 30 * diasVencidos;
                    break;
                case TipoJuro.JurosDia:
                    valorJuros = indiceJuro * diasVencidos ;
                    break;
                case TipoJuro.JurosMes:
                    valorJuros = indiceJuro / 30  * diasVencidos; 
                    break;
            }

            resultadoCalculo.DiasDeAtraso = diasVencidos;
            resultadoCalculo.ValorMulta = valorMulta;
            resultadoCalculo.ValorJuros = valorJuros;
            resultadoCalculo.ValorFinal = valorOriginal + valorMulta + valorJuros;

            return resultadoCalculo;
        }

        private int  CalcularDiasVencidos(DateTime dataVencimento, DateTime dataPagamento)
        {
            // .Days truncates partial days, so a payment less than 24 hours after the due moment
            // gives 0.
            if (dataPagamento <= dataVencimento) return 0;

            return (dataPagamento - dataVencimento).Days;
        }
    }
}
