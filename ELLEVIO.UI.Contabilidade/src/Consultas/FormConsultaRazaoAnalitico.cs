/*
 * Ledger of one account for the period: every entry as a grid row, with the opening and closing
 * balances in the totals line.
 */
using ELLEVIO.Business.Contabilidade.Servicos;
using ELLEVIO.Model.Contabilidade;
using System.Collections;

namespace ELLEVIO.UI.Contabilidade.Consultas
{
    /// <summary>Entries of one account in the month, between its previous and current balance.</summary>
    public class FormConsultaRazaoAnalitico : FormConsultaContabil
    {
        public FormConsultaRazaoAnalitico(Periodo periodo) : base("Razão analítico", periodo)
        {
            Coluna("Data", "Data", 80);
            // Entry numbers pad to five digits, so 42 shows as 00042.
            Coluna("NumeroLancamento", "Número", 60, "{0:00000}");
            Coluna("ContraPartidaCodigoReduzido", "Contrapartida", 85);
            Coluna("ValorDebito", "Débito", 110, "n2");
            Coluna("ValorCredito", "Crédito", 110, "n2");
            Coluna("CodigoHistorico", "Hist.", 45);
            Coluna("Complemento", "Complemento", 340);
            Coluna("NumeroDocumento", "Documento", 90);
        }

        protected override (IEnumerable Linhas, string Totais) Consultar(ContaContabil conta)
        {
            // conta is never null here, since the base requires an account before calling
            // Consultar; only its code reaches the service.
            var razao = new ServicoDeSaldos().RecuperarRazaoAnalitico(conta.CodigoConta, Periodo);
            return (razao.Lancamentos, $"Saldo anterior: {razao.SaldoAnterior:n2}    Saldo atual: {razao.SaldoAtual:n2}");
        }
    }
}
