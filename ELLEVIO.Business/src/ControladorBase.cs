/*
 * Generic base controller that passes listing, lookup by id, delete and save straight to the
 * repository in Repositorio. A subclass must assign Repositorio before any call, or the call fails
 * on a null reference. Each method is virtual and can be overridden.
 */
using ELLEVIO.Dal.Interfaces;
using System.Collections.Generic;

namespace ELLEVIO.Business
{
    public abstract class ControladorBase<T> : IControladorBase<T> where T : class
    {
        protected IRepositorio<T> Repositorio { get; set; }

        public virtual IList<T> Consultar()
        {
            return Repositorio.Consultar();
        }

        public virtual T ConsultarPorId(int id)
        {
            return Repositorio.ConsultarPorId(id);
        }

        public virtual void Excluir(int id)
        {
            Repositorio.Excluir(id);
        }

        public virtual void Salvar(T entidade)
        {
            Repositorio.Salvar(entidade);
        }
    }
}
