/*
 * Serializable record of one boleto's outcome: identifiers, payer, due value, payment and credit
 * dates, amount paid, tariff, agency, a numeric reason with its description, and the processing
 * result with a message.
 */
namespace ELLEVIO.Model.Financeiro
{
    using System;

    [Serializable]
    public class ClsBoletoRetorno
    {
        public string NossoNumero { get; set; }
        public string NumeroDocumento { get; set; }
        public string SacadoNome { get; set; }
        public string SacadoCpfCnpj { get; set; }
        public DateTime DataVencimento { get; set; }
        public decimal Valor { get; set; }
        public DateTime? DataPagamento { get; set; }
        public decimal ValorPago { get; set; }
        public DateTime? DataCredito { get; set; }
        public decimal ValorTarifa { get; set; }
        public string Agencia { get; set; }
        public int Motivo { get; set; }
        public string DescricaoMotivo { get; set; }
        public ResultadoProcessamentoRetorno ResultadoProcessamento { get; set; }
        public string ResultadoProcessamentoMensagem { get; set; }
    }
}
