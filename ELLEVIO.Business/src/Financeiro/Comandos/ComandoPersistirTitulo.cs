/*
 * Saves financial titles together with their costs, settlements and bank entries, and keeps each
 * settlement's accounting entries (a Partida with debit and credit Lancamentos, plus an optional
 * LCDPR Demonstrativo) in step with the title. New single or batch titles go through one
 * transaction over repositories that share the context's connection. Edits to an existing title,
 * and the cash-basis reprocessing by period or by id, first delete a settlement's existing entries
 * and then regenerate them through GerarLancamentosDeIntegracao. The logged branch held by
 * FilialSingleton decides whether integration runs, and from which date. Instalment and contract
 * titles are instead inserted through Entity Framework change tracking and SaveChanges.
 */
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Singleton;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Financeiro.Integracao;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Radio;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Model.Servicos;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoPersistirTitulo
    {
        /// <summary>
        /// Uses TituloId as the switch: 0 sends the title to the insert path as a one-item list and
        /// returns the same instance, and any other value goes to the update path with no date
        /// range.
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S3246:Generic type parameters should be co/contravariant when possible", Justification = "<Pendente>")]
        public Titulo PersistirTituloAvulso(Titulo titulo)
        {
            if(titulo.TituloId == 0)
            {
                PersistirTituloAvulsoNovoInterno(new List<Titulo>() { titulo });
                return titulo;
            }

            return PersistirTituloAvulsoExistenteInterno(titulo);
        }

        /// <summary>
        /// Inserts every title in the list inside one transaction. One failing title, including one
        /// that already has an id, discards the whole batch.
        /// </summary>
        public void PersistirTituloAvulsoNovoEmLote(IList<Titulo> titulos)
        {
            PersistirTituloAvulsoNovoInterno(titulos);
        }

        private void PersistirTituloAvulsoNovoInterno(IList<Titulo> titulos)
        {
            // A null or empty list throws before any connection or transaction is opened.
            if(titulos == null || titulos.Count == 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            using(var context = EllevioContext.Default())
            {
                // Every repository is built on context.Database.Connection, so its writes join
                // this transaction. If anything throws before the commit below, disposing the
                // transaction discards every row written so far.
                using(var trans = context.Database.BeginTransaction())
                {
                    var repositorioTitulo = new RepositorioTitulo(context.Database.Connection);
                    var repositorioCusto = new RepositorioCusto(context.Database.Connection);
                    var repositorioBaixa = new RepositorioBaixa(context.Database.Connection);
                    var repositorioLancamentoBancario = new RepositorioLancamentoBancario(context.Database.Connection);
                    var repositorioLancamentoContabil = new RepositorioLancamentoContabil(context.Database.Connection);
                    var repositorioPartidaDobrada = new RepositorioPartidaDobrada(context.Database.Connection);
                    var repositorioLancamentoLcdpr = new RepositorioLancamentoLCDPR(context.Database.Connection);

                    foreach(var titulo in titulos)
                    {
                        // Checked per title inside the transaction, so titles already saved
                        // earlier in the loop are rolled back as well.
                        if(titulo.TituloId != 0)
                        {
                            throw new NotSupportedException();
                        }

                        // The title is saved before its costs because each cost copies
                        // titulo.TituloId right after this call.
                        repositorioTitulo.Salvar(titulo);

                        foreach(var custo in titulo.Custos)
                        {
                            // Resetting Id to 0 makes each cost go in as a new row, whatever id it
                            // carried in memory.
                            custo.Id = 0;
                            custo.Titulo = titulo;
                            custo.TituloId = titulo.TituloId;

                            repositorioCusto.Salvar(custo);
                        }

                        // A title with no settlement list stores only the title and its costs.
                        if(titulo.Baixas != null)
                        {
                            foreach(var baixa in titulo.Baixas)
                            {
                                // Checks whether the cash period of each settlement's date is
                                // locked. A locked date throws RegraDeNegocioException and rolls
                                // back every title in the batch.
                                var bloqueado = new ConsultaSituacaoCaixa().VerificarBloqueioInterno(baixa.Data, context);

                                if(bloqueado)
                                {
                                    throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(baixa.Data));
                                }

                                // The settlement is linked to its title before it is saved.
                                baixa.Titulo = titulo;
                                repositorioBaixa.Salvar(baixa);



                                if(baixa.Lancamentos != null)
                                {
                                    foreach(var lancamento in baixa?.Lancamentos)
                                    {
                                        // Each bank entry gets a new list holding only this
                                        // settlement, replacing whatever Baixas list it held
                                        // before it is saved.
                                        lancamento.Baixas = new List<Baixa>() { baixa };

                                        repositorioLancamentoBancario.Salvar(lancamento);
                                    }
                                }

                                // On insert, accounting entries are only generated for settlements
                                // already marked Automatico. The settlement's own mode is used,
                                // not the title's classification.
                                if(baixa.ModoIntegracao == ModoIntegracao.Automatico)
                                {
                                    // Item1 is the Partida holding the debit and credit entries.
                                    // Item2 is the LCDPR Demonstrativo and may be null.
                                    var resultado = GerarLancamentosDeIntegracao(context, baixa);

                                    // Both entries are saved before the Partida that holds them.
                                    repositorioLancamentoContabil.Salvar(resultado.Item1.LancamentoDebito);
                                    repositorioLancamentoContabil.Salvar(resultado.Item1.LancamentoCredito);

                                    repositorioPartidaDobrada.Salvar(resultado.Item1);

                                    if(resultado.Item2 != null)
                                    {
                                        repositorioLancamentoLcdpr.Salvar(resultado.Item2);
                                    }
                                }
                            }
                        }
                    }

                    // One commit covers titles, costs, settlements, bank entries and accounting
                    // rows together.
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Update path: saves the title, replaces its costs, and, when the branch uses accounting
        /// integration, rebuilds the entries of its settlements dated on or after the branch's
        /// integration start date.
        /// </summary>
        private Titulo PersistirTituloAvulsoExistenteInterno(Titulo titulo, DateTime? dataInicial = null, DateTime? dataFinal = null)
        {
            if(titulo.TituloId == 0)
            {
                throw new NotSupportedException();
            }

            using(var context = EllevioContext.Default())
            {
                var repoFacade = new RepositorioTituloFacade(context);

                using(var trans = context.Database.BeginTransaction())
                {
                    repoFacade.RepositorioTitulo.Salvar(titulo);
                    // Existing costs are deleted right after the title is saved, and each cost in
                    // memory is then inserted again with Id 0, so the stored set becomes exactly
                    // titulo.Custos.
                    repoFacade.RepositorioTitulo.ExcluirCustos(titulo);

                    foreach(var custo in titulo.Custos)
                    {
                        custo.Id = 0;
                        custo.Titulo = titulo;

                        repoFacade.RepositorioCusto.Salvar(custo);
                    }

                    // Without integration on the logged branch, only the title and its costs are
                    // written.
                    if(FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil)
                    {
                        // Settlements are loaded without change tracking. The includes bring the
                        // title, its branch, document, person, classification accounts and
                        // history, property, and the bank accounts of its entries, which the entry
                        // generation reads.
                        var baixas = context.Baixas
                                            .Include(b => b.Titulo)
                                            .Include(b => b.Titulo.Filial)
                                            .Include(b => b.Titulo.Documento)
                                            .Include(b => b.Titulo.Pessoa)
                                            .Include(b => b.Titulo.ClassificacaoContabil.ContaParaDebitar)
                                            .Include(b => b.Titulo.ClassificacaoContabil.ContaParaCreditar)
                                            .Include(b => b.Titulo.ClassificacaoContabil.Historico)
                                            .Include(b => b.Titulo.ClassificacaoContabil)
                                            .Include(b => b.Titulo.Imovel)
                                            .Include(b => b.Lancamentos.Select(x => x.ContaBancaria))
                                            .Where(b => b.TituloId == titulo.TituloId
                                                        && b.Data >= FilialSingleton.Instancia.FilialLogada.DataInicioIntegracaoContabil)
                                            .AsNoTracking()
                                            .ToList();

                        if(baixas.Count > 0)
                        {
                            foreach(var baixa in baixas)
                            {
                                // Only the first Partida for the settlement is removed. The LCDPR
                                // row goes first, then the Partida, then its two Lancamentos, so
                                // the referencing rows are deleted ahead of the rows they point
                                // to.
                                var partida = context.PartidasContabeis.Where(x => x.BaixaId == baixa.BaixaId).FirstOrDefault();

                                if(partida != null)
                                {
                                    // Matches a demonstrativo linked to either the debit or the
                                    // credit entry, and removes at most one.
                                    var demonstrativo = context.LcdprDemonstrativos.Where(x => x.Lancamento.LancamentoId == partida.LancamentoDebitoId || x.Lancamento.LancamentoId == partida.LancamentoCreditoId).FirstOrDefault();

                                    if(demonstrativo != null)
                                    {
                                        repoFacade.RepositorioLancamentoLCDPR.Excluir(demonstrativo.DemonstrativoId);
                                    }

                                    repoFacade.RepositorioPartida.Excluir(partida.PartidaId);

                                    repoFacade.RepositorioLancamentoContabil.Excluir(partida.LancamentoDebitoId);
                                    repoFacade.RepositorioLancamentoContabil.Excluir(partida.LancamentoCreditoId);
                                }

                                // The mode is taken again from the title's current classification,
                                // so a title whose ClassificacaoContabil was removed gets
                                // Manual and no new entries.
                                baixa.ModoIntegracao = (baixa.Titulo.ClassificacaoContabil != null) ? ModoIntegracao.Automatico : ModoIntegracao.Manual;
                            }

                            // Second pass: new entries are generated only after every old entry of
                            // the title's settlements has been removed in the pass above.
                            foreach(var baixa in baixas)
                            {
                                if(baixa.ModoIntegracao == ModoIntegracao.Automatico)
                                {
                                    // Counts each settlement whose entries are regenerated under
                                    // the shared "baixas" counter.
                                    ContadoresSingleton.Instancia.Incrementar("baixas");

                                    var resultado = GerarLancamentosDeIntegracao(context, baixa);

                                    repoFacade.RepositorioLancamentoContabil.Salvar(resultado.Item1.LancamentoDebito);
                                    repoFacade.RepositorioLancamentoContabil.Salvar(resultado.Item1.LancamentoCredito);

                                    repoFacade.RepositorioPartida.Salvar(resultado.Item1);

                                    if(resultado.Item2 != null)
                                    {
                                        repoFacade.RepositorioLancamentoLCDPR.Salvar(resultado.Item2);
                                    }
                                }
                            }
                        }
                    }

                    // The title, its costs and all rebuilt accounting rows commit or roll back
                    // together.
                    trans.Commit();

                    return titulo;
                }
            }
        }

        /// <summary>
        /// Collects the ids of the logged branch's classified titles that have settlements in the
        /// period, optionally for one person, then rebuilds their entries. The elapsed time is
        /// logged afterwards.
        /// </summary>
        public void ReprocessarRegimeDeCaixa(DateTime dataInicial, DateTime dataFinal, Pessoa pessoa, IProgressoReprocessamentoRegimeCaixa progresso)
        {
            var stopwatch = Stopwatch.StartNew();

            using(var context = EllevioContext.Default())
            {
                var titulos = PegarListaDeTitulosParaReprocessarNoPeriodo(context, dataInicial, dataFinal, pessoa);

                ReprocessarRegimeDeCaixaInternoEmLote(titulos, context, dataInicial, dataFinal, progresso);
            }

            stopwatch.Stop();

            // Elapsed milliseconds are divided as decimal to give seconds with one decimal place:
            // for example, 1234 ms prints as 1.2 s, with the separator set by the current culture.
            DebugHelper.WriteLine($"Reprocessado regime de caixa em ({(decimal)stopwatch.ElapsedMilliseconds / 1000:n1} s)");
        }

        /// <summary>
        /// Same as the period overload but for a single title id. The dates still limit which of
        /// its settlements are rebuilt.
        /// </summary>
        public void ReprocessarRegimeDeCaixa(int tituloId, DateTime dataInicial, DateTime dataFinal, IProgressoReprocessamentoRegimeCaixa progresso)
        {
            var stopwatch = Stopwatch.StartNew();

            using(var context = EllevioContext.Default())
            {
                var titulos = PegarListaDeTitulosParaReprocessarPorId(context, tituloId);

                ReprocessarRegimeDeCaixaInternoEmLote(titulos, context, dataInicial, dataFinal, progresso);
            }

            stopwatch.Stop();

            DebugHelper.WriteLine($"Reprocessado regime de caixa em ({(decimal)stopwatch.ElapsedMilliseconds / 1000:n1} s)");
        }

        private IList<int> PegarListaDeTitulosParaReprocessarNoPeriodo(EllevioContext context, DateTime dataInicial, DateTime dataFinal, Pessoa pessoa)
        {
            // A null person, or one with id 0, turns the person filter off.
            var pessoaId = pessoa?.PessoaId ?? 0;

            var text = new StringBuilder();
            text.AppendLine("SELECT t.TituloId ");
            text.AppendLine("  FROM fin_titulo t ");
            text.AppendLine("  JOIN fin_baixa b ON b.TituloId = t.TituloId ");
            // The {n} markers are SqlQuery parameter placeholders, so the branch id, dates and
            // person id are sent as parameters rather than spliced into the text.
            text.AppendLine("  WHERE t.FilialId = {0} ");
            // Only titles with an accounting classification qualify.
            text.AppendLine("  AND   t.ClassificacaoContabilId > 0 ");
            // BETWEEN includes both ends of the period.
            text.AppendLine("  AND   (b.Data BETWEEN {1} AND {2}) ");

            if(pessoaId > 0)
            {
                text.AppendLine("  AND t.PessoaId = {3} ");
            }

            // The join yields one row per settlement. Grouping reduces this to one id per title,
            // in ascending order.
            text.AppendLine("  GROUP BY t.TituloId ORDER BY t.TituloId");

            DebugHelper.WriteLine(text.ToString());

            // pessoaId is always passed as the fourth parameter, but it is referenced only when
            // the person filter line was appended.
            return context.Database.SqlQuery<int>(text.ToString(), FilialSingleton.Instancia.FilialLogada.FilialId, dataInicial, dataFinal, pessoaId).ToList();
        }

        /// <summary>
        /// The join to fin_baixa makes a title without settlements return an empty list. No
        /// classification filter is applied here, unlike the period query.
        /// </summary>
        private IList<int> PegarListaDeTitulosParaReprocessarPorId(EllevioContext context, int tituloId)
        {
            var text = new StringBuilder();
            text.AppendLine("SELECT t.TituloId ");
            text.AppendLine("  FROM fin_titulo t ");
            text.AppendLine("  JOIN fin_baixa b ON b.TituloId = t.TituloId ");
            text.AppendLine("  WHERE t.FilialId = {0} ");
            text.AppendLine("  AND   t.TituloId = {1} ");
            text.AppendLine("  GROUP BY t.TituloId ORDER BY t.TituloId");

            DebugHelper.WriteLine(text.ToString());

            return context.Database.SqlQuery<int>(text.ToString(), FilialSingleton.Instancia.FilialLogada.FilialId, tituloId).ToList();
        }

        private void ReprocessarRegimeDeCaixaInternoEmLote(IList<int> titulos, EllevioContext context, DateTime dataInicial, DateTime dataFinal, IProgressoReprocessamentoRegimeCaixa progresso)
        {
            // Both checks run before the empty-list return, so a misconfigured branch fails even
            // when there is nothing to process.
            if(!FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil)
            {
                throw new RegraDeNegocioException("Esta filial não está configurada para usar a integração contábil");
            }

            // A period starting before the branch's integration start is rejected. For example, a
            // start date of 10/01 fails when integration starts on 15/01.
            if(dataInicial < FilialSingleton.Instancia.FilialLogada.DataInicioIntegracaoContabil)
            {
                throw new RegraDeNegocioException($"Data de início dos lançamentos deve ser maior ou igual à '{FilialSingleton.Instancia.FilialLogada.DataInicioIntegracaoContabil:dd/MM/yyyy}'");
            }

            // An empty id list ends quietly.
            if(titulos != null && titulos.Count == 0)
            {
                return;
            }

            var repoFacade = new RepositorioTituloFacade(context);

            var processado = 0;
            var percentual = 0;

            // Each title gets its own transaction, so titles committed before a failure stay
            // committed.
            foreach(var titulo in titulos)
            {
                processado++;

                if(progresso != null)
                {
                    // Decimal division avoids integer truncation before scaling. For example, 3 of
                    // 8 gives 0.375 × 100 = 37.5, which the cast turns into 37.
                    percentual = (int)((decimal)processado / titulos.Count * 100);

                    progresso.Notificar(percentual, $"Processando lançamento {processado:n0} de {titulos.Count:n0}");
                }

                // Settlements are limited to those with dates from dataInicial through dataFinal,
                // inclusive, compared with their full date and time values.
                var baixas = context.Baixas
                                    .Include(b => b.Titulo)
                                    .Include(b => b.Titulo.Filial)
                                    .Include(b => b.Titulo.Documento)
                                    .Include(b => b.Titulo.Pessoa)
                                    .Include(b => b.Titulo.ClassificacaoContabil.ContaParaDebitar)
                                    .Include(b => b.Titulo.ClassificacaoContabil.ContaParaCreditar)
                                    .Include(b => b.Titulo.ClassificacaoContabil.Historico)
                                    .Include(b => b.Titulo.ClassificacaoContabil)
                                    .Include(b => b.Titulo.Imovel)
                                    .Include(b => b.Lancamentos.Select(x => x.ContaBancaria))
                                    .Where(b => b.TituloId == titulo
                                                && b.Data >= dataInicial
                                                && b.Data <= dataFinal)
                                    .AsNoTracking()
                                    .ToList();

                // A title with no settlements in the range opens no transaction.
                if(baixas.Count == 0)
                {
                    continue;
                }

                using(var trans = context.Database.BeginTransaction())
                {
                    foreach(var baixa in baixas)
                    {
                        var partida = context.PartidasContabeis.Where(x => x.BaixaId == baixa.BaixaId).FirstOrDefault();

                        if(partida != null)
                        {
                            var demonstrativo = context.LcdprDemonstrativos.Where(x => x.Lancamento.LancamentoId == partida.LancamentoDebitoId || x.Lancamento.LancamentoId == partida.LancamentoCreditoId).FirstOrDefault();

                            if(demonstrativo != null)
                            {
                                repoFacade.RepositorioLancamentoLCDPR.Excluir(demonstrativo.DemonstrativoId);
                            }

                            repoFacade.RepositorioPartida.Excluir(partida.PartidaId);

                            repoFacade.RepositorioLancamentoContabil.Excluir(partida.LancamentoDebitoId);
                            repoFacade.RepositorioLancamentoContabil.Excluir(partida.LancamentoCreditoId);
                        }

                        // Only Automatico or Manual are assigned, so the != Manual test below
                        // picks the same settlements as the == Automatico test in the update path.
                        baixa.ModoIntegracao = (baixa.Titulo.ClassificacaoContabil != null) ? ModoIntegracao.Automatico : ModoIntegracao.Manual;
                    }

                    foreach(var baixa in baixas)
                    {
                        if(baixa.ModoIntegracao != ModoIntegracao.Manual)
                        {
                            ContadoresSingleton.Instancia.Incrementar("baixas");

                            var resultado = GerarLancamentosDeIntegracao(context, baixa);

                            repoFacade.RepositorioLancamentoContabil.Salvar(resultado.Item1.LancamentoDebito);
                            repoFacade.RepositorioLancamentoContabil.Salvar(resultado.Item1.LancamentoCredito);

                            repoFacade.RepositorioPartida.Salvar(resultado.Item1);

                            if(resultado.Item2 != null)
                            {
                                repoFacade.RepositorioLancamentoLCDPR.Salvar(resultado.Item2);
                            }
                        }
                    }

                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Builds the debit and credit entries from the settlement and swaps its bank side for the
        /// chart account mapped to the settlement's bank account. It returns the Partida and, when
        /// an entry carries a property, the LCDPR Demonstrativo with its participant resolved.
        /// Nothing is saved here; callers save the pieces.
        /// </summary>
        public (Partida Partida, Demonstrativo Demonstrativo) GerarLancamentosDeIntegracao(EllevioContext context, Baixa baixa)
        {
            var lancamentoContabilBaixa = baixa.GerarLancamentosDeIntegracaoContabil();

            var lancamentoDebito = lancamentoContabilBaixa.Item1;
            var lancamentoCredito = lancamentoContabilBaixa.Item2;

            ContaContabil contaContabilBancaria = null;

            // Only the first bank entry's account is considered.
            var contaBancaria = baixa.Lancamentos?.FirstOrDefault()?.ContaBancaria;

            if(baixa.Lancamentos?.Count > 0 && contaBancaria != null)
            {
                // Looks up the chart account mapped to that bank account. With no mapping, the
                // generated entries keep the accounts they were given.
                contaContabilBancaria = context.RelacaoContasBancariasXPlanoContas
                                               .Include(x => x.ContaBancaria)
                                               .Include(x => x.ContaContabil)
                                               .Where(x => x.ContaBancaria.ContaId == contaBancaria.ContaId)
                                               .AsNoTracking()
                                               .FirstOrDefault()?.ContaContabil;
            }

            // For a Recebimento the bank account takes the debit side, since money comes in. For
            // any other classification it takes the credit side.
            if(baixa.Titulo.Classificacao == Classificacao.Recebimento)
            {
                if(contaContabilBancaria != null)
                {
                    lancamentoDebito.ContaContabil = contaContabilBancaria;
                    lancamentoDebito.ContaBancaria = contaBancaria;
                    // Other TipoContaLcdpr values leave FormaPagamentoRecebimento as it was
                    // generated.
                    switch(contaBancaria.TipoContaLcdpr)
                    {
                        case TipoContaLcdpr.ContaCorrente:
                            lancamentoDebito.FormaPagamentoRecebimento = FormaPagamentoRecebimentoDemonstrativo.ContaBancaria;
                            break;
                        case TipoContaLcdpr.EmEspecie:
                            lancamentoDebito.FormaPagamentoRecebimento = FormaPagamentoRecebimentoDemonstrativo.Especie;
                            break;
                    }
                }
            }
            else
            {
                if(contaContabilBancaria != null)
                {
                    lancamentoCredito.ContaContabil = contaContabilBancaria;
                    lancamentoCredito.ContaBancaria = contaBancaria;
                    switch(contaBancaria.TipoContaLcdpr)
                    {
                        case TipoContaLcdpr.ContaCorrente:
                            lancamentoCredito.FormaPagamentoRecebimento = FormaPagamentoRecebimentoDemonstrativo.ContaBancaria;
                            break;
                        case TipoContaLcdpr.EmEspecie:
                            lancamentoCredito.FormaPagamentoRecebimento = FormaPagamentoRecebimentoDemonstrativo.Especie;
                            break;
                    }
                }
            }

            var partida = new Partida() { Baixa = baixa, LancamentoDebito = lancamentoDebito, LancamentoCredito = lancamentoCredito };

            Demonstrativo demonstrativo = null;

            // Checked debit then credit, so when both entries carry a property, the credit entry's
            // demonstrativo is the one kept.
            if(lancamentoDebito.Imovel != null)
            {
                demonstrativo = lancamentoDebito.GerarLancamentoLCDPR();
            }

            if(lancamentoCredito.Imovel != null)
            {
                demonstrativo = lancamentoCredito.GerarLancamentoLCDPR();
            }

            // Swaps the participant for the one linked to the same person in
            // RelacaoPessoasXParticipantes. Without a link, the generated participant stays.
            if(demonstrativo != null)
            {
                var relacao = context.RelacaoPessoasXParticipantes
                                    .Include(x => x.Pessoa)
                                    .Include(x => x.Participante)
                                    .Where(x => x.Pessoa.PessoaId == demonstrativo.Participante.PessoaId)
                                    .AsNoTracking()
                                    .FirstOrDefault();
                if(relacao != null)
                {
                    demonstrativo.Participante = relacao.Participante;
                }
            }

            return (partida, demonstrativo);
        }

        /// <summary>
        /// Inserts new instalment titles only; any title with an id rejects the whole list. Titles
        /// and costs are marked Added and written by a single SaveChanges call, which Entity
        /// Framework runs in its own transaction.
        /// </summary>
        public void PersistirTituloParcelado(IList<Titulo> titulos)
        {
            var titulosExistentes = titulos.Where(x => x.TituloId > 0).ToList();
            if(titulosExistentes.Count > 0)
            {
                throw new RegraDeNegocioException("Não é permitida a alteração de um título parcelado");
            }

            using(var context = EllevioContext.Default())
            {
                foreach(var titulo in titulos)
                {

                    context.Entry(titulo).State = System.Data.Entity.EntityState.Added;

                    foreach(var custo in titulo.Custos)
                    {
                        context.Entry(custo).State = System.Data.Entity.EntityState.Added;
                    }
                }

                // Lists the pending tracked entries before saving.
                context.PrintUpdatableEntries();
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Marks the contract as having generated its financial entries, then inserts its new
        /// titles and costs, all inside one transaction. Existing titles and contracts paid up
        /// front are rejected before the context opens.
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S3246:Generic type parameters should be co/contravariant when possible", Justification = "<Pendente>")]
        public void PersistirTituloDeContrato(IList<Titulo> titulos, Contrato contrato)
        {
            var titulosExistentes = titulos.Where(x => x.TituloId > 0).ToList();
            if(titulosExistentes.Count > 0)
            {
                throw new RegraDeNegocioException("Não é permitida a alteração de um título parcelado");
            }

            if(contrato.FormaDePagamento == RadioFormaPagamentoContrato.AVista)
            {
                throw new RegraDeNegocioException("Não é permitido gerar parcelas para contrato com forma de pagamento 'à vista'");
            }

            using(var context = EllevioContext.Default())
            {
                using(var trans = context.Database.BeginTransaction())
                {
                    // Foreign keys are copied and the navigation properties cleared, so attaching
                    // the contract as Modified carries its links only through the key columns.
                    contrato.PessoaId = contrato.Pessoa.PessoaId;
                    contrato.Pessoa = null;

                    contrato.VendedorId = contrato.Vendedor.PessoaId;
                    contrato.Vendedor = null;

                    // With no Filial object, the FilialId already on the contract is kept.
                    if(contrato.Filial != null)
                    {
                        contrato.FilialId = contrato.Filial.FilialId;
                    }
                    contrato.Filial = null;

                    contrato.FinanceiroLancamentosGerados = true;
                    context.Entry(contrato).State = System.Data.Entity.EntityState.Modified;
                    context.PrintUpdatableEntries();
                    // The contract update is saved first but stays inside the transaction, so if
                    // the titles below fail, the flag is rolled back with them.
                    context.SaveChanges();


                    foreach(var titulo in titulos)
                    {
                        // Stamps audit fields with the current user's id before each title is
                        // inserted.
                        titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                        context.Entry(titulo).State = System.Data.Entity.EntityState.Added;

                        foreach(var custo in titulo.Custos)
                        {
                            context.Entry(custo).State = System.Data.Entity.EntityState.Added;
                        }
                    }

                    context.PrintUpdatableEntries();
                    context.SaveChanges();

                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Moves an open title to another branch. Any other situation throws, and a destination
        /// equal to the current branch returns without touching the database.
        /// </summary>
        public void AlterarFilialDoTitulo(TituloDto titulo, Filial filialDestino)
        {
            if(titulo.Situacao != SituacaoTitulo.Aberto)
            {
                throw new RegraDeNegocioException("Só é permitido alterar filial de títulos com situação 'em aberto'");
            }

            if(filialDestino.FilialId == titulo.FilialId)
            {
                return;
            }

            using(var context = EllevioContext.Default())
            {
                // Loaded with tracking so the branch change below is written by SaveChanges. A
                // title id that is not found is ignored without error.
                var tituloExistente = context.Titulos
                                             .Include(x => x.Pessoa)
                                             .Where(x => x.TituloId == titulo.TituloId)
                                             .FirstOrDefault();

                if(tituloExistente != null)
                {
                    tituloExistente.FilialId = filialDestino.FilialId;

                    context.Entry(tituloExistente).State = System.Data.Entity.EntityState.Modified;

                    context.SaveChanges();
                }
            }
        }
    }
}
