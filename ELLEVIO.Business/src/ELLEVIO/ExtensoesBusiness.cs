using System;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Shared;
using Stripe;

namespace ELLEVIO
{
    /// <summary>
    /// Extension methods used only by the business layer: change-tracker dumps and Stripe amounts.
    /// </summary>
    internal static class ExtensoesBusiness
    {
        /// <summary>
        /// Writes one line per entry the next SaveChanges will insert, update or delete.
        /// </summary>
        public static void PrintUpdatableEntries(this DbContext context, Action<string> escrever = null)
        {
            escrever = escrever ?? DebugHelper.WriteLine;
            foreach (var entry in context.ChangeTracker.Entries().Where(e => e.State == EntityState.Added || e.State == EntityState.Modified || e.State == EntityState.Deleted))
                escrever($"{entry.State}: {entry.Entity.GetType().Name}");
        }

        /// <summary>
        /// Gross amount in reais: the charge's balance transaction when it is in BRL, otherwise the
        /// intent amount (Stripe amounts are in cents).
        /// </summary>
        public static decimal ConvertAmountToBRL(this PaymentIntent paymentIntent)
        {
            var transacao = paymentIntent.LatestCharge?.BalanceTransaction;
            return (EmReais(transacao) ? transacao.Amount : paymentIntent.Amount) / 100m;
        }

        /// <summary>
        /// Stripe fee in reais, from the charge's balance transaction; zero when it is not known.
        /// </summary>
        public static decimal ConvertFeeToBRL(this PaymentIntent paymentIntent)
        {
            var transacao = paymentIntent.LatestCharge?.BalanceTransaction;
            return EmReais(transacao) ? transacao.Fee / 100m : 0m;
        }

        private static bool EmReais(BalanceTransaction transacao)
        {
            return transacao != null && string.Equals(transacao.Currency, "brl", StringComparison.OrdinalIgnoreCase);
        }
    }
}
