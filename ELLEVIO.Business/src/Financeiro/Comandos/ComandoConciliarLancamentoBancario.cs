/*
 * Sets or clears the conciliation date of one bank entry and saves the change at once.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using System;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoConciliarLancamentoBancario
    {
        /// <summary>
        /// A null date clears the conciliation; an id with no matching entry is ignored without
        /// error.
        /// </summary>
        public void Executar(int lancamentoId, DateTime? dataConciliacao)
        {
            using (var context = EllevioContext.Default())
            {
                var lancamento = context.LancamentoBancarios.Where(l => l.LancamentoId == lancamentoId).FirstOrDefault();

                if (lancamento != null)
                {
                    lancamento.DataConciliado = dataConciliacao;

                    context.Entry(lancamento).State = EntityState.Modified;
                    context.SaveChanges();
                }
            }
        }
    }
}
