/*
 * Reads, deletes and saves Instituicao rows. Reads load each institution's Municipio, and saves
 * store the municipality only through its key.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Associacao;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Associacao
{
    public class ControladorInstituicao : IControlador<Instituicao>
    {
        public IQueryable<Instituicao> Consultar()
        {
            EllevioContext dbContext = EllevioContext.Default();

            // Include brings the Municipio of each result back in the same query.
            return dbContext.Instituicoes.Include(i => i.Municipio);
        }

        public void Excluir(Instituicao instituicao)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                dbContext.Entry(instituicao).State = EntityState.Deleted;
                dbContext.SaveChanges();
            }
        }

        public void Salvar(Instituicao instituicao)
        {
            using (EllevioContext dbContext = EllevioContext.Default())
            {
                // Copying the key and clearing the navigation means only this entity is attached,
                // and the link is saved through MunicipioId; the caller's object loses Municipio.
                // When Municipio is null, the existing MunicipioId is kept.
                if (instituicao.Municipio != null)
                {
                    instituicao.MunicipioId = instituicao.Municipio.MunicipioId;
                    instituicao.Municipio = null;
                }

                EntityState state = instituicao.InstituicaoId == 0 ? EntityState.Added : EntityState.Modified;

                dbContext.Entry(instituicao).State = state;
                dbContext.SaveChanges();
            }
        }
    }
}
