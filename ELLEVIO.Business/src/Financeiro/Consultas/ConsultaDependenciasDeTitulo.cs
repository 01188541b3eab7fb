/*
 * Loads the lookup data a title form needs: documents, accounts and result centres, all from one
 * EllevioContext. Every list is read with AsNoTracking and materialized with ToList inside the
 * using block. Because of that, the lists stay usable after the context is disposed. Related
 * entities are pulled in by Include in the same query so they are present once the context is
 * gone. The overload taking a Sinal differs only in which accounts it keeps.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using ELLEVIO.Dal;
using ELLEVIO.Shared;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model;

namespace ELLEVIO.Business.Financeiro.Consultas
{
  public class ConsultaDependenciasDeTitulo
  {
    public (IList<Documento> documentos, IList<Conta> contas, IList<CentroResultado> centrosDeResultado)
      Executar()
    {
      // The tuple starts with all three lists null. Each list is filled inside the using block, so
      // a query that throws leaves nothing returned.
      var tuple = (documentos: (IList<Documento>)null, contas: (IList<Conta>)null, centrosDeResultado: (IList<CentroResultado>)null);

      using (var context = EllevioContext.Default())
      {
        // Documents are sorted by Nome so callers can bind them straight to a picker.
        tuple.documentos = context.Documentos
                                  .OrderBy(x => x.Nome)
                                  .AsNoTracking()
                                  .ToList();

        // No OrderBy here, so accounts come back in whatever order the database returns. Every
        // account is kept, with or without a revenue source or cost centre.
        tuple.contas = context.Contas
                            .Include(c => c.Setor)
                            .Include(c => c.FonteReceita)
                            .Include(c => c.CentroCusto)
                            .Include(c => c.Subnivel1)
                            .Include(c => c.Subnivel2)
                            .Include(c => c.Subnivel3)
                            .Include(c => c.Subnivel4)
                            .AsNoTracking()
                            .ToList();

        // Result centres come with their GrupoResultado and are sorted by Nome.
        tuple.centrosDeResultado = context.CentrosDeResultado
                            .Include(c => c.GrupoResultado)
                            .OrderBy(c => c.Nome)
                            .AsNoTracking()
                            .ToList();
      } // using

      // Returned after disposal; only the data already materialized and included is safe to read.
      return tuple;
    }

    public (IList<Documento> documentos, IList<Conta> contas, IList<CentroResultado> centrosDeResultado)
      Executar(Sinal sinal)
    {
      // Same shape and starting nulls as the overload without a Sinal.
      var tuple = (documentos: (IList<Documento>)null, contas: (IList<Conta>)null, centrosDeResultado: (IList<CentroResultado>)null);

      using (var context = EllevioContext.Default())
      {
        // Documents are loaded identically in both overloads, whatever the sinal.
        tuple.documentos = context.Documentos
                                  .OrderBy(x => x.Nome)
                                  .AsNoTracking()
                                  .ToList();

        // For Credito, only accounts with a revenue source are kept. Any other sinal keeps only
        // accounts with a cost centre. Accounts with neither never appear in this overload.
        if (sinal == Sinal.Credito)
        {
          // Same Includes as the unfiltered query, so callers get the same account shape from
          // either overload.
          tuple.contas = context.Contas
                              .Include(c => c.Setor)
                              .Include(c => c.FonteReceita)
                              .Include(c => c.CentroCusto)
                              .Include(c => c.Subnivel1)
                              .Include(c => c.Subnivel2)
                              .Include(c => c.Subnivel3)
                              .Include(c => c.Subnivel4)
                              .Where(c => c.FonteReceitaId > 0)
                              .AsNoTracking()
                              .ToList();
        }
        else
        {
          // Reached for every sinal value other than Credito, not only for a debit value.
          tuple.contas = context.Contas
                              .Include(c => c.Setor)
                              .Include(c => c.FonteReceita)
                              .Include(c => c.CentroCusto)
                              .Include(c => c.Subnivel1)
                              .Include(c => c.Subnivel2)
                              .Include(c => c.Subnivel3)
                              .Include(c => c.Subnivel4)
                              .Where(c => c.CentroCustoId > 0)
                              .AsNoTracking()
                              .ToList();
        }

        // Identical to the unfiltered overload; the sinal does not affect result centres.
        tuple.centrosDeResultado = context.CentrosDeResultado
                            .Include(c => c.GrupoResultado)
                            .OrderBy(c => c.Nome)
                            .AsNoTracking()
                            .ToList();
      } // using

      return tuple;
    }
  }
}
