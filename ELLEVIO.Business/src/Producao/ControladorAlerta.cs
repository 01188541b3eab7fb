/*
 * Manages production alerts tied to an asset (Patrimonio) for the logged-in branch: listing them
 * newest first, saving, deleting, cancelling and servicing them. Each write opens its own
 * short-lived EllevioContext, attaches the incoming detached entity with an explicit state and
 * saves once. Atender both closes or reschedules an alert and records an Atendimento in the same
 * save.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using System;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Producao
{
    public class ControladorAlerta : IControlador<Alerta>
    {
        /// <summary>
        /// Returns an unexecuted query, so callers can add filters or paging before it runs.
        /// Results include the related Patrimonio and come with the latest DataAlerta first.
        /// </summary>
        public IQueryable<Alerta> Consultar()
        {
            return EllevioContext
                .Default()
                .Alertas
                .Include(x => x.Patrimonio)
                .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId)
                .OrderByDescending(x => x.DataAlerta);
        }        

        public void Excluir(Alerta entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Alerta entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // Keeps only the foreign key and drops the navigation, so attaching the alert does
                // not also attach the Patrimonio as a new row to insert. Patrimonio must be set
                // for this to work.
                entidade.PatrimonioId = entidade.Patrimonio.PatrimonioId;
                entidade.Patrimonio = null;

                // An AlertaId of 0 marks a record not yet stored, so it is inserted; any other id
                // updates the existing row.
                context.Entry(entidade).State = entidade.AlertaId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }

        public void Cancelar(Alerta alerta)
        {
            RegraDeNegocioException.ThrowIf(alerta == null, "Informe um alerta para atender.");
            // Cancelled or concluded alerts are rejected, so a cancellation cannot be applied
            // twice.
            RegraDeNegocioException.ThrowIf(alerta.Cancelado || alerta.Concluido, "Este alerta já foi concluído ou cancelado.");

            using (var context = EllevioContext.Default())
            {
                alerta.PatrimonioId = alerta.Patrimonio.PatrimonioId;
                alerta.Patrimonio = null;
                alerta.Cancelado = true;

                context.Entry(alerta).State = EntityState.Modified;

                context.SaveChanges();
            }
        }

        /// <summary>
        /// The Atendimento stores the date the alert was due (DataProgramada) before a recurring
        /// alert is moved forward, so that copy must happen before the date change below.
        /// </summary>
        public void Atender(Alerta alerta, DateTime dataAtendimento, string mensagem, decimal marcador)
        {
            RegraDeNegocioException.ThrowIf(alerta == null, "Informe um alerta para atender.");
            RegraDeNegocioException.ThrowIf(alerta.Cancelado || alerta.Concluido, "Este alerta já foi concluído ou cancelado.");

            using (var context = EllevioContext.Default())
            {
                var atendimento = new Atendimento();
                atendimento.PatrimonioId = alerta.Patrimonio.PatrimonioId;
                atendimento.FilialId = alerta.FilialId;
                atendimento.DataProgramada = alerta.DataAlerta;
                atendimento.DataAtendimento = dataAtendimento;
                atendimento.Mensagem = mensagem;
                atendimento.Marcador = marcador;

                alerta.PatrimonioId = alerta.Patrimonio.PatrimonioId;
                alerta.Patrimonio = null;
                alerta.DataUltimaManutencao = dataAtendimento;

                // Recurring alerts roll forward by IntervaloEmDias from the previous due date, not
                // from dataAtendimento. For example, an alert due on day 10 with a 30-day interval
                // and serviced on day 14 becomes due on day 40. One-off alerts are marked
                // concluded instead.
                if (alerta.Recorrente)
                {
                    alerta.DataAlerta = alerta.DataAlerta.AddDays(alerta.IntervaloEmDias);
                }
                else 
                { 
                    alerta.Concluido = true;
                }

                context.Entry(alerta).State = EntityState.Modified;
                context.Atendimentos.Add(atendimento);

                // One SaveChanges writes the alert update and the new Atendimento together, so
                // either both are stored or neither is.
                context.SaveChanges();
            }
        }

    }
}
