/*
 * Pairs a debit posting with a credit posting, optionally tied to a Baixa; the pairing counts as
 * automatic exactly when a BaixaId is present.
 */
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Contabilidade
{
    public class Partida : IEntidade
    {
        
        public int PartidaId { get; set; }

        public LancamentoContabil LancamentoDebito { get; set; }

        public LancamentoContabil LancamentoCredito { get; set; }

        public Baixa Baixa { get; set; }

        public int LancamentoDebitoId { get; set; }

        public int LancamentoCreditoId { get; set; }

        public int? BaixaId { get; set; }

        public Boolean EhLancamentoAutomatico()
        {
            // Any value, even 0, makes it automatic; only null reads as manual.
            return BaixaId.HasValue;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Partida de lançamento contábil";
        }

    }

}
