/*
 * Read-only contract that exposes T only as a composable query.
 */
using System.Linq;

namespace ELLEVIO.Business
{
    public interface IControladorDto<T>
    {
        IQueryable<T> Consultar();
    }
}
