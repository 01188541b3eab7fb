/*
 * Controller for reference types. It returns a materialized list and deletes or loads by integer
 * id.
 */
using System.Collections.Generic;

namespace ELLEVIO.Business
{
    public interface IControladorBase<T> where T: class
    {
        IList<T> Consultar();
        void Excluir(int id);
        T ConsultarPorId(int id);
        void Salvar(T entidade);
    }
}
