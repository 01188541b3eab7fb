/*
 * Photo controller. `Salvar` and `Consultar` are overridden to call the repository directly, on
 * either a factory connection or the unit of work's connection.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Financeiro;
using System.Collections.Generic;

namespace ELLEVIO.Business.Convencao
{
    public class ControladorFoto : ControladorBase<Foto>
    {
        public ControladorFoto()
        {
            Repositorio = new RepositorioFoto(DbConnectionFactory.Create());
        }
        public ControladorFoto(IUnidadeDeTrabalho trabalho)
        {
            Repositorio = new RepositorioFoto(trabalho.Connection);
        }

        public override void Salvar(Foto entidade)
        {
            Repositorio.Salvar(entidade);
        }

        public override IList<Foto> Consultar()
        {
            return Repositorio.Consultar();
        }
    }
}
