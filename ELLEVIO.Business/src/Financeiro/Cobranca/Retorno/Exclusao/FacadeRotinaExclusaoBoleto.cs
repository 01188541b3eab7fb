/*
 * Deletes a slip by attaching it to a new context as Deleted and saving, so the delete is driven
 * by the slip's key and not by a fresh read.
 */
using System.Data.Entity;
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro.Cobranca.Retorno.Exclusao
{
    /// <summary>
    /// Removes a billing slip from the database.
    /// </summary>
    public class FacadeRotinaExclusaoBoleto
    {
        public void Excluir(ClsBoleto boleto)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(boleto).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }
    }
}
