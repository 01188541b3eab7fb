/*
 * Shows one account's balance for the month as a single grid row, named in the totals line by the
 * account's code and title.
 */
using ELLEVIO.Business.Contabilidade.Servicos;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Dto;
using System.Collections;

namespace ELLEVIO.UI.Contabilidade.Consultas
{
    /// <summary>Balance of one account in the month: previous balance, debits, credits and current balance.</summary>
    public class FormConsultaSaldoDeConta : FormConsultaContabil
    {
        public FormConsultaSaldoDeConta(Periodo periodo) : base("Saldo de conta", periodo)
        {
            // A nested path into the row's account.
            Coluna("Conta.CodigoContaFormatado", "Conta", 130);
            Coluna("SaldoAnterior", "Saldo anterior", 130, "n2");
            Coluna("DebitosDoMes", "Débitos do mês", 130, "n2");
            Coluna("CreditosDoMes", "Créditos do mês", 130, "n2");
            Coluna("SaldoDoMes", "Saldo do mês", 130, "n2");
            Coluna("SaldoAtual", "Saldo atual", 130, "n2");
        }

        protected override (IEnumerable Linhas, string Totais) Consultar(ContaContabil conta)
        {
            SaldoMensalDto saldo = new ServicoDeSaldos().RecuperarSaldoMensal(conta.CodigoConta, Periodo);
            // A null balance means nothing was posted up to the period's end: an empty array
            // clears the grid and the totals line says so, instead of binding null.
            return saldo == null ? (new SaldoMensalDto[0], "Não há lançamentos até o fim do período.") : (new[] { saldo }, $"{conta.CodigoContaFormatado} - {conta.Titulo}");
        }
    }
}
