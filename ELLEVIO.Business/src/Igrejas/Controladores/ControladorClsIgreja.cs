/*
 * Allows only reading churches: Consultar returns them with Municipio from a new, undisposed
 * IgrejaContext. Both write methods throw.
 */
using System;
using System.Linq;
using ELLEVIO.Model.Igrejas;
using System.Data.Entity;
using ELLEVIO.Dal.Contexto.Igrejas;

namespace ELLEVIO.Business.Igrejas.Controladores
{
    public class ControladorClsIgreja:IControlador<ClsIgreja>
    {
      


        public System.Linq.IQueryable<ClsIgreja> Consultar()
        {
            return IgrejaContext.Default().Igrejas.Include(x => x.Municipio);

        }
        /// <summary>
        /// Deleting and saving churches is not done through this controller.
        /// </summary>
        public void Excluir(ClsIgreja entidade)
        {
            throw new NotSupportedException();
        }

        public void Salvar(ClsIgreja entidade)
        {
            throw new NotSupportedException();
        }
    }
}
