/*
 * Reads, deletes and saves RelacaoOrigemElmeza mappings, each pairing an origin with the accounts
 * to debit and credit and a history. Consultar and Salvar tie rows to the logged branch through
 * FilialSingleton, and each write opens its own context and saves at once.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Contabilidade.Integracao.Elmeza
{
  public class ControladorRelacaoOrigemElmeza : IControlador<RelacaoOrigemElmeza>
  {
    public IQueryable<RelacaoOrigemElmeza> Consultar()
    {
      return EllevioContext.Default().RelacaoOrigemXPlanoElmeza
          .Include(x => x.ContaParaCreditar)
          .Include(x => x.ContaParaDebitar)
          .Include(x => x.Historico)
        .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
    }

    public void Excluir(RelacaoOrigemElmeza entidade)
    {
      using (var context = EllevioContext.Default())
      {
        var entidadeSelecionada = context.RelacaoOrigemXPlanoElmeza
          .Include(x => x.ContaParaCreditar)
          .Include(x => x.ContaParaDebitar)
          .Include(x => x.Historico)
          .Where(x => x.RelacaoId == entidade.RelacaoId)
          .FirstOrDefault();

        if (entidadeSelecionada != null)
        {
          // Deletes only when the id is found; an unknown id is silently ignored.
          context.Entry(entidadeSelecionada).State = System.Data.Entity.EntityState.Deleted;
          context.SaveChanges();
        }
      }
    }

    public void Salvar(RelacaoOrigemElmeza entidade)
    {
      using (var context = EllevioContext.Default())
      {
        entidade.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
        // Copies the related ids into the foreign keys and clears the navigations so only this row
        // is attached; all three navigations must be set before calling.
        entidade.ContaParaCreditarId = entidade.ContaParaCreditar.ContaContabilId;
        entidade.ContaParaCreditar = null;
        entidade.ContaParaDebitarId = entidade.ContaParaDebitar.ContaContabilId;
        entidade.ContaParaDebitar = null;
        entidade.HistoricoId = entidade.Historico.HistoricoId;
        entidade.Historico = null;

        // RelacaoId 0 marks a new row to insert; any other id updates the existing row.
        var estado = entidade.RelacaoId == 0
            ? EntityState.Added
            : EntityState.Modified;
        context.Entry(entidade).State = estado;
        context.SaveChanges();
      }
    }
  }
}
