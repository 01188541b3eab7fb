/*
 * Stores cheque templates through Entity Framework; saving and deleting each attach the passed
 * object to a new context, set its state and commit at once.
 */
namespace ELLEVIO.Business.Financeiro
{
    using ELLEVIO.Dal;
    using ELLEVIO.Model.Financeiro;
    using System.Linq;

    public class ControladorChequeModelo : IControlador<ChequeModelo>
    {
        public IQueryable<ChequeModelo> Consultar()
        {
            return EllevioContext.Default().ModelosDeCheque;
        }

        public void Excluir(ChequeModelo modelo)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(modelo).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(ChequeModelo modelo)
        {
            using (var context = EllevioContext.Default())
            {
                // A ModeloId of 0 means new and is inserted; any other, e.g. 7, updates row 7 with
                // all its columns.
                context.Entry(modelo).State = modelo.ModeloId == 0 ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
