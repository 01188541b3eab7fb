/*
 * Month-end closing of the whole chart of accounts for the period, queried as the form opens
 * because no account is asked for.
 */
using ELLEVIO.Business.Contabilidade.Servicos;
using ELLEVIO.Model.Contabilidade;
using System.Collections;

namespace ELLEVIO.UI.Contabilidade.Consultas
{
    /// <summary>Previous and current balance of every account at the end of the month, with the debtor and creditor totals.</summary>
    public class FormConsultaFechamentoDoPlanoDeContas : FormConsultaContabil
    {
        /// <summary>
        /// exigeConta is false, so Consultar always receives null and ignores it.
        /// </summary>
        public FormConsultaFechamentoDoPlanoDeContas(Periodo periodo) : base("Fechamento do plano de contas", periodo, exigeConta: false)
        {
            Coluna("CodigoConta", "Conta", 140);
            Coluna("TituloConta", "Título", 330);
            Coluna("Tipo", "Tipo", 50);
            Coluna("SaldoAnterior", "Saldo anterior", 140, "n2");
            Coluna("SaldoAtual", "Saldo atual", 140, "n2");
        }

        protected override (IEnumerable Linhas, string Totais) Consultar(ContaContabil conta)
        {
            // One service call yields both the rows and the totals; the totals line shows debtor,
            // creditor and difference for the previous and current balances, each to two decimals.
            var f = new ServicoDeSaldos().RecuperarFechamentoDoPlanoDeContas(Periodo);
            return (f.Lancamentos, $"Anterior - devedoras: {f.TotalSaldoAnteriorContasDevedoras:n2}  credoras: {f.TotalSaldoAnteriorContasCredoras:n2}  diferença: {f.DiferencaSaldoAnterior:n2}   |   "
                + $"Atual - devedoras: {f.TotalSaldoAtualContasDevedoras:n2}  credoras: {f.TotalSaldoAtualContasCredoras:n2}  diferença: {f.DiferencaSaldoAtual:n2}");
        }
    }
}
