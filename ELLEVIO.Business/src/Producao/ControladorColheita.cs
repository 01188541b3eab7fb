/*
 * Lists harvests with their planting (season, crop, product, area and property), storage place and
 * driver, and deletes or saves one harvest per call on its own context. Saving copies each
 * reference that is set into its foreign key and drops the object before attaching, so related
 * rows are not inserted again.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.Business.Producao
{
    public class ControladorColheita : IControlador<Colheita>
    {
        public IQueryable<Colheita> Consultar()
        {
            return EllevioContext.Default().Colheitas
                .Include(x => x.Plantio)
                .Include(x => x.Plantio.Safra)
                .Include(x => x.Plantio.Cultura)
                .Include(x => x.Plantio.Produto)
                .Include(x => x.Plantio.Area)
                .Include(x => x.Plantio.Area.PropriedadeRural)
                .Include(x => x.LocalArmazenagem)
                .Include(x => x.Motorista);
        }

        public void Excluir(Colheita entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // The harvest is attached by key and deleted without being reloaded first.
                context.Entry(entidade).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Colheita entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Each reference is optional; when one is null, the foreign key already on the
                // harvest is saved unchanged.
                if (entidade.Plantio != null)
                {
                    entidade.PlantioId = entidade.Plantio.PlantioId;
                    entidade.Plantio = null;
                }

                if(entidade.LocalArmazenagem != null)
                {
                    // Storage place and driver are both people, so both keys are read from
                    // PessoaId.
                    entidade.LocalArmazenagemId = entidade.LocalArmazenagem.PessoaId;
                    entidade.LocalArmazenagem = null;
                }

                if (entidade.Motorista != null)
                {
                    entidade.MotoristaId = entidade.Motorista.PessoaId;
                    entidade.Motorista = null;
                }

                // A key of 0 inserts; any other key updates every column of the existing row.
                context.Entry(entidade).State = entidade.ColheitaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
