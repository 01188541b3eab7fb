/*
 * State controller that implements the repository interface itself. Each call creates a fresh
 * `RepositorioEstado`, so no connection or state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Business.Convencao
{
    public partial class ControladorEstado : IRepositorio<Estado>
    {
        /// <summary>
        /// Loads all states and filters them in memory. A state matches only when its abbreviation
        /// is exactly equal (ordinal, case-sensitive); with no match the result is null.
        /// </summary>
        public Estado BuscarPorSigla(string sigla)
        {
            var repositorio = new RepositorioEstado();

            var estados = repositorio.Consultar();

            return estados.Where(x => x.Sigla.Equals(sigla)).FirstOrDefault();
        }

        public IList<Estado> Consultar()
        {
            var repositorio = new RepositorioEstado();

            return repositorio.Consultar();
        }

        public Estado ConsultarPorId(int id) => new RepositorioEstado().ConsultarPorId(id);

        public void Excluir(int id) => new RepositorioEstado().Excluir(id);

        public void Salvar(Estado entidade) => new RepositorioEstado().Salvar(entidade);
    }
}
