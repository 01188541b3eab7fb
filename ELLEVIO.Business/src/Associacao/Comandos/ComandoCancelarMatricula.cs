/*
 * Cancels an enrolment by stamping DataCancelamento with the current time and saving the whole
 * entity as modified in a new context.
 */
using System;
using System.Data;
using System.Data.Entity;
using ELLEVIO.Model.Associacao;

namespace ELLEVIO.Business.Associacao.Comandos
{
    public class ComandoCancelarMatricula
    {
        public void Executar(Matricula matricula)
        {
            using (var context = Dal.EllevioContext.Default())
            {
                matricula.DataCancelamento = DateTime.Now;
                context.Entry(matricula).State = EntityState.Modified;
                context.SaveChanges();   
            }
        }
    }
}
