/*
 * Exposes branches for reading only, wrapping what RepositorioFilial returns as an in-memory
 * IQueryable.
 */
using System.Linq;

using ELLEVIO.Dal.Cadastros;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Business.Geral
{
    public class ControladorConsultaFilial : IControladorDto<Filial>
    {
        public IQueryable<Filial> Consultar()
        {
            RepositorioFilial repo = new RepositorioFilial();
            return repo.Consultar().AsQueryable();
        }
    }
}
