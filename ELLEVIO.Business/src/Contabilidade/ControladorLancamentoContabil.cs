/*
 * Reads the logged branch's journal entries and writes them, keeping each entry's LCDPR statement
 * row in step with it. Reads load entries with their related records and turn them into DTOs; the
 * DTO read joins each entry to its double-entry pair to find the counterpart account and the
 * integration mode. Writes run inside a transaction, and the repositories work on that context's
 * connection. Saving or deleting an entry always removes its old LCDPR rows first, and saving then
 * builds a new row from the entry itself. The branch comes from FilialSingleton each time a method
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Contabilidade;
using ELLEVIO.Dal.Financeiro.Integracao;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Dto;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Contabilidade
{
    /// <summary>
    /// Journal entries (ctb_diario) of the logged branch, with their double-entry pairs and the
    /// LCDPR statement rows made from them. Entries are written by RepositorioLancamentoContabil,
    /// which numbers them inside their month.
    /// </summary>
    public class ControladorLancamentoContabil : IControlador<LancamentoContabil>
    {
        /// <summary>
        /// Returns every entry, with no branch filter and no includes, on a new context that is
        /// handed to the caller and not disposed here.
        /// </summary>
        public IQueryable<LancamentoContabil> Consultar()
        {
            return EllevioContext.Default().LancamentosContabeis;
        }

        /// <summary>
        /// The entry with that LancamentoId, with everything the edit screen shows.
        /// </summary>
        public LancamentoContabil ConsultarPorLancamento(int lancamentoId)
        {
            // Filtering by the logged branch means an id that belongs to another branch gives
            // null, just as a missing id does.
            int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            using (var context = EllevioContext.Default())
            {
                // The includes load the related records while the context is still open, because
                // it is disposed when the method returns.
                return context.LancamentosContabeis
                    .Include(x => x.ContaContabil).Include(x => x.Historico).Include(x => x.Filial).Include(x => x.Participante)
                    .Include(x => x.Imovel).Include(x => x.ContaBancaria)
                    .FirstOrDefault(x => x.LancamentoId == lancamentoId && x.FilialId == filialId);
            }
        }

        /// <summary>
        /// Both period bounds are inclusive, since the interval query uses &gt;= and &lt;=.
        /// </summary>
        public IList<LancamentoContabilDto> ConsultarPorPeriodoERetornarDto(Periodo periodo)
        {
            return ConsultarPorIntervaloERetornarDto(periodo.DataInicial, periodo.DataFinal);
        }

        /// <summary>
        /// Entries dated within both bounds, ordered by date and number, with account, history and
        /// counterpart filled in.
        /// </summary>
        public IList<LancamentoContabilDto> ConsultarPorIntervaloERetornarDto(DateTime dataInicial, DateTime dataFinal)
        {
            int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            using (var context = EllevioContext.Default())
            {
                // Sorting by date and then by number keeps entries of the same day in the order of
                // their numbers within the month.
                var lancamentos = context.LancamentosContabeis
                    .Include(x => x.ContaContabil).Include(x => x.Historico).Include(x => x.Participante)
                    .Include(x => x.Imovel).Include(x => x.ContaBancaria)
                    .Where(x => x.FilialId == filialId && x.Data >= dataInicial && x.Data <= dataFinal)
                    .OrderBy(x => x.Data).ThenBy(x => x.Numero)
                    .ToList();

                // A pair is loaded when either side is dated in the range, so an entry whose
                // counterpart falls outside the range still gets its counterpart. The branch test
                // only looks at the debit side.
                var partidas = context.PartidasContabeis
                    .Include(x => x.LancamentoDebito.ContaContabil).Include(x => x.LancamentoCredito.ContaContabil)
                    .Where(x => x.LancamentoDebito.FilialId == filialId
                        && ((x.LancamentoDebito.Data >= dataInicial && x.LancamentoDebito.Data <= dataFinal)
                            || (x.LancamentoCredito.Data >= dataInicial && x.LancamentoCredito.Data <= dataFinal)))
                    .ToList();

                var lista = new List<LancamentoContabilDto>(lancamentos.Count);
                foreach (var lancamento in lancamentos)
                {
                    var dto = lancamento.ConverterParaDto();
                    dto.CodigoConta = lancamento.ContaContabil.CodigoConta;
                    dto.CodigoReduzido = lancamento.ContaContabil.CodigoReduzido;
                    dto.TituloConta = lancamento.ContaContabil.Titulo;
                    // The history number is padded to three digits, so 7 becomes "007". An entry
                    // without a history gets null.
                    dto.CodigoHistorico = lancamento.Historico?.Numero.ToString("000");
                    dto.ChaveImportacaoElmeza = lancamento.ChaveImportacaoElmeza;

                    // Only the first pair that has this entry on either side is used. An entry in
                    // no pair keeps the counterpart, pair, slip and integration fields unset.
                    var partida = partidas.FirstOrDefault(p => p.LancamentoDebitoId == lancamento.LancamentoId || p.LancamentoCreditoId == lancamento.LancamentoId);
                    if (partida != null)
                    {
                        // The counterpart is the other side of the pair: for the debit entry it is
                        // the credit entry, and for the credit entry it is the debit entry.
                        var contraPartida = partida.LancamentoDebitoId == lancamento.LancamentoId ? partida.LancamentoCredito : partida.LancamentoDebito;
                        dto.ContraPartidaCodigoReduzido = contraPartida?.ContaContabil?.CodigoReduzido;
                        dto.PartidaId = partida.PartidaId;
                        dto.BaixaId = partida.BaixaId;
                        dto.Integracao = partida.EhLancamentoAutomatico() ? ModoIntegracao.Automatico : ModoIntegracao.Manual;
                    }

                    lista.Add(dto);
                }

                return lista;
            }
        }

        /// <summary>
        /// Saves a single entry typed on screen. Its date must lie in the period, or in the
        /// exercise when no period is given.
        /// </summary>
        public void PersitirPartidaSimples(LancamentoContabil lancamento, Periodo periodo, int exercicio)
        {
            // With a period, both bounds are inclusive. Without one, only the year of the date is
            // checked, so any date in a year other than the exercise is rejected.
            bool foraDoPeriodo = periodo != null
                ? lancamento.Data < periodo.DataInicial || lancamento.Data > periodo.DataFinal
                : lancamento.Data.Year != exercicio;
            if (foraDoPeriodo)
                throw new RegraDeNegocioException("A data do lançamento está fora do período informado.");

            // This goes through Salvar, so the entry's LCDPR row is rebuilt too.
            Salvar(lancamento);
        }

        /// <summary>
        /// Saves each imported pair (debit, credit, the pair and its LCDPR row) in one transaction
        /// per batch.
        /// </summary>
        public void PersitirPartidaDobradaDeImportacaoElmezaEmLote(IList<ParLancamentoContabilLcdprDto> lote)
        {
            // Every pair in the batch shares this one transaction. An exception before Commit
            // disposes the transaction without committing, and that rolls back what was done in
            // it.
            using (var context = EllevioContext.Default())
            using (var transacao = context.Database.BeginTransaction())
            {
                var repositorioLancamento = new RepositorioLancamentoContabil(context.Database.Connection);
                var repositorioLcdpr = new RepositorioLancamentoLCDPR(context.Database.Connection);

                foreach (var par in lote)
                {
                    // Debit is saved before credit, and the pair below is built from the
                    // LancamentoId values both entries carry after these calls.
                    repositorioLancamento.Salvar(par.Debito);
                    repositorioLancamento.Salvar(par.Credito);
                    // The key marks both sides as imported, so the next reading of the sheet finds them.
                    if (par.Debito.ChaveImportacaoElmeza != null)
                        context.Database.ExecuteSqlCommand("UPDATE ctb_diario SET ChaveImportacaoElmeza = {0} WHERE LancamentoId IN ({1}, {2})",
                            par.Debito.ChaveImportacaoElmeza, par.Debito.LancamentoId, par.Credito.LancamentoId);
                    // Each pair is only added to the context here. All of them are written
                    // together by the SaveChanges after the loop.
                    context.PartidasContabeis.Add(new Partida { LancamentoDebitoId = par.Debito.LancamentoId, LancamentoCreditoId = par.Credito.LancamentoId });
                    if (par.Demonstrativo != null)
                        repositorioLcdpr.Salvar(par.Demonstrativo);
                }

                context.SaveChanges();
                transacao.Commit();
            }
        }

        /// <summary>
        /// Deletes the branch's LCDPR rows of the year and makes them again from the journal
        /// entries that carry a property. Returns how many rows were written.
        /// </summary>
        public int ExportarParaLCDPR(int exercicio)
        {
            // The year's old LCDPR rows for the branch are deleted before the entries are read
            // again, so running the export twice leaves one set of rows.
            int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            new RepositorioDemonstrativoLCDPR().ApagarLancamentosImportadosLCDPR(exercicio, filialId);

            using (var context = EllevioContext.Default())
            using (var transacao = context.Database.BeginTransaction())
            {
                // Only entries that have both a property and a participant can become LCDPR rows.
                var lancamentos = context.LancamentosContabeis
                    .Include(x => x.Imovel).Include(x => x.ContaBancaria).Include(x => x.Participante)
                    .Where(x => x.FilialId == filialId && x.Data.Year == exercicio && x.ImovelId != null && x.ParticipanteId != null)
                    .ToList();

                var repositorioLcdpr = new RepositorioLancamentoLCDPR(context.Database.Connection);
                int exportados = 0;
                foreach (var lancamento in lancamentos)
                {
                    // An entry for which no row can be generated is skipped and is not counted in
                    // the returned total.
                    var demonstrativo = lancamento.GerarLancamentoLCDPR();
                    if (demonstrativo == null)
                        continue;
                    repositorioLcdpr.Salvar(demonstrativo);
                    exportados++;
                }

                transacao.Commit();
                return exportados;
            }
        }

        /// <summary>
        /// The entity is attached as Deleted, and one SaveChanges removes it together with its
        /// LCDPR rows, so no statement row is left pointing at a deleted entry.
        /// </summary>
        public void Excluir(LancamentoContabil entidade)
        {
            using (var context = EllevioContext.Default())
            {
                context.LcdprDemonstrativos.RemoveRange(context.LcdprDemonstrativos.Where(x => x.LancamentoId == entidade.LancamentoId));
                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Writes the entry and replaces its LCDPR row, both in one transaction.
        /// </summary>
        public void Salvar(LancamentoContabil entidade)
        {
            using (var context = EllevioContext.Default())
            using (var transacao = context.Database.BeginTransaction())
            {
                // A positive id marks an existing entry. Its old LCDPR rows are deleted and saved
                // first, so the row generated below replaces them instead of adding a second one.
                // A new entry has no rows yet.
                if (entidade.LancamentoId > 0)
                {
                    context.LcdprDemonstrativos.RemoveRange(context.LcdprDemonstrativos.Where(x => x.LancamentoId == entidade.LancamentoId));
                    context.SaveChanges();
                }

                // The entry is written before its LCDPR row is generated, so the row is built from
                // the entry as it was saved.
                new RepositorioLancamentoContabil(context.Database.Connection).Salvar(entidade);

                var demonstrativo = entidade.GerarLancamentoLCDPR();
                if (demonstrativo != null)
                    new RepositorioLancamentoLCDPR(context.Database.Connection).Salvar(demonstrativo);

                transacao.Commit();
            }
        }
    }
}
