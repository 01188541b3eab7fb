/*
 * Lists and deletes service records (Atendimento) of the logged-in branch; saving through this
 * class is not supported.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using System;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Producao
{
    public class ControladorAtendimento : IControlador<Atendimento>
    {
        public IQueryable<Atendimento> Consultar()
        {
            return EllevioContext
                .Default()
                .Atendimentos
                .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }
       
        public void Excluir(Atendimento entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Always throws NotSupportedException; ControladorAlerta.Atender creates these records
        /// together with the alert update.
        /// </summary>
        public void Salvar(Atendimento entidade)
        {
            throw new NotSupportedException();
        }
    }
}
