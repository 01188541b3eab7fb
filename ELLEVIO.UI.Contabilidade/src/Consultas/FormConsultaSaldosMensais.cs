/*
 * Month-by-month debits, credits and balance of one account over the period's year.
 */
using ELLEVIO.Business.Contabilidade.Servicos;
using ELLEVIO.Model.Contabilidade;
using System.Collections;

namespace ELLEVIO.UI.Contabilidade.Consultas
{
    /// <summary>Debits, credits and balance of one account in each month of the period's year.</summary>
    public class FormConsultaSaldosMensais : FormConsultaContabil
    {
        public FormConsultaSaldosMensais(Periodo periodo) : base("Saldos mensais", periodo)
        {
            Coluna("NomeDoMes", "Mês", 120);
            Coluna("Debitos", "Débitos", 140, "n2");
            Coluna("Creditos", "Créditos", 140, "n2");
            Coluna("Saldo", "Saldo", 140, "n2");
        }

        protected override (IEnumerable Linhas, string Totais) Consultar(ContaContabil conta)
        {
            // Only Periodo.Ano is passed, so any month of the same year gives the same result; the
            // totals line shows the balance carried in from before that year.
            var resumo = new ServicoDeSaldos().RecuperarSaldosMensais(conta.CodigoConta, Periodo.Ano);
            return (resumo.Lancamentos, $"Saldo anterior a {Periodo.Ano}: {resumo.SaldoAnterior:n2}");
        }
    }
}
