using System;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas.Model
{
    /// <summary>
    /// Item of a Stripe payout reconciliation: the automatic payout that carried the payment and
    /// the date it took effect.
    /// </summary>
    public class PayoutItemResult
    {
        public string automatic_payout_id { get; set; }
        public DateTime automatic_payout_effective_at { get; set; }
    }
}
