/*
 * Settles payable titles with cheques inside one database transaction. Executar first rejects the
 * batch if any settlement date falls in a blocked cash period, then handles cheques of type
 * Multiplo, then type Simples, and commits only after both finish. Both paths load each title
 * without tracking, attach a new Baixa linked to a debit LancamentoBancario, set the title to
 * Parcial or Quitado, and save through repositories built on the context's connection. When the
 * logged branch uses accounting integration and the title has a ClassificacaoContabil, each Baixa
 * also gets debit and credit accounting entries, a double-entry record and, when one is produced,
 * an LCDPR entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using System.Data.Entity;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model.Servicos;
using ELLEVIO.Dal.Financeiro.Integracao;
using ELLEVIO.Shared;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    /// <summary>
    /// Has no fields; each Executar call opens its own context and transaction, and the current
    /// user and logged branch are read from singletons while processing.
    /// </summary>
    public class ComandoBaixarTitulosComCheques
    {
        /// <summary>
        /// Expects each cheque's Baixas to carry the settlement data for its titles. An exception
        /// from any step leaves the using block without Commit, so the transaction is disposed
        /// uncommitted.
        /// </summary>
        public void Executar(IList<Cheque> cheques)
        {
            using (var context = EllevioContext.Default())
            using (var transaction = context.Database.BeginTransaction())
            {
                // Runs before any write, so a blocked date stops the batch before anything is
                // saved.
                this.VerificarSeCaixaEstaBloqueado(cheques, context);
                this.ProcessarChequesMultiplos(cheques, context);
                this.ProcessarChequesSimples(cheques, context);

                transaction.Commit();
            }
        }

        /// <summary>
        /// Collects the distinct calendar days of all cheque Baixas, ignoring time of day, so
        /// baixas at 09:30 and 16:00 on the same day give one date. If the cash query returns any
        /// blocked date, throws CaixaBloqueadoException with a message built from the full list of
        /// collected dates.
        /// </summary>
        private void VerificarSeCaixaEstaBloqueado(IList<Cheque> cheques, EllevioContext context)
        {
            var datasMovimento = new List<DateTime>();
            foreach (var cheque in cheques)
            {
                foreach (var baixa in cheque.Baixas)
                {
                    DateTime data = baixa.Data.Date;
                    if (!datasMovimento.Any(x => x == data))
                    {
                        datasMovimento.Add(data);
                    }
                }
            }

            var datasBloqueadas = new ConsultaSituacaoCaixa().VerificarBloqueioInterno(datasMovimento, context);
            if (datasBloqueadas.Count > 0)
            {
                throw new CaixaBloqueadoException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(datasMovimento));
            }
        }

        /// <summary>
        /// Creates one bank debit per cheque for the full cheque value. Each bill paid by that
        /// cheque gets its own payment, and all of them are linked to that one entry.
        /// </summary>
        private void ProcessarChequesSimples(IList<Cheque> listaCheques, EllevioContext context)
        {
            // Only Simples cheques are handled here; an empty result returns before any repository
            // is created.
            var chequesSimples = listaCheques.Where(c => c.Tipo == TipoPagamentoCheque.Simples).ToList();

            if (chequesSimples.Count == 0)
            {
                return;
            }

            var repositorioTitulo = new RepositorioTitulo(context.Database.Connection);
            var repositorioBaixa = new RepositorioBaixa(context.Database.Connection);
            var repositorioLancamentoBancario = new RepositorioLancamentoBancario(context.Database.Connection);

            // CONTABILIDADE
            bool isIntegracaoContabilAtiva = FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil;

            foreach (var cheque in chequesSimples)
            {
                // One bank entry per cheque. It is filled here but saved only after every title of
                // the cheque is processed, when its Baixas list holds all of them.
                var lancamentoBancario = new LancamentoBancario();
                lancamentoBancario.ContaBancaria = cheque.Conta;
                lancamentoBancario.Data = cheque.DataEmissao;
                lancamentoBancario.Documento = cheque.NumeroFormatado;
                lancamentoBancario.Historico = cheque.Historico;
                lancamentoBancario.Complemento = cheque.Complemento;
                lancamentoBancario.Favorecido = cheque.Favorecido;
                lancamentoBancario.Sinal = Sinal.Debito;
                lancamentoBancario.Valor = cheque.Valor;
                lancamentoBancario.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                lancamentoBancario.Baixas = new List<Baixa>();

                foreach (TituloDto tituloDto in cheque.Titulos)
                {
                    DebugHelper.WriteLine($"Processando título: {tituloDto.TituloId}  Valor: {tituloDto.Valor:n2}");

                    // Matches the cheque's settlement data to this title by TituloId; only the
                    // first match is used.
                    Baixa baixaDoCheque = cheque.Baixas.Where(x => x.TituloId == tituloDto.TituloId).FirstOrDefault();

                    // AsNoTracking means the context does not track the title, so changes reach
                    // the database only through repositorioTitulo.Salvar below. The Includes load
                    // the relations the accounting integration reads, including both accounts of
                    // the classification.
                    Titulo titulo = context.Titulos
                        .Include(x => x.Filial)
                        .Include(x => x.Pessoa)
                        .Include(x => x.Documento)
                        .Include(x => x.ClassificacaoContabil)
                        .Include(x => x.ClassificacaoContabil.Historico)
                        .Include(x => x.ClassificacaoContabil.ContaParaDebitar)
                        .Include(x => x.ClassificacaoContabil.ContaParaCreditar)
                        .Where(x => x.TituloId == tituloDto.TituloId)
                        .AsNoTracking()
                        .FirstOrDefault();
                    titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                    // Replaces any loaded settlements so the title carries only the new Baixa when
                    // saved.
                    titulo.Baixas = new List<Baixa>();

                    var baixa = new Baixa(SegurancaSingleton.Instancia.CurrentUser.Id);
                    baixa.Titulo = titulo;
                    baixa.Data = baixaDoCheque.Data;
                    baixa.Valor = baixaDoCheque.Valor;
                    baixa.Juros = baixaDoCheque.Juros;
                    baixa.Descontos = baixaDoCheque.Descontos;
                    // Automatico only when the branch uses accounting integration and the title
                    // has a ClassificacaoContabil; otherwise Manual, and no accounting entries are
                    // generated below.
                    baixa.ModoIntegracao = isIntegracaoContabilAtiva && baixa.Titulo.ClassificacaoContabil != null ?
                        ModoIntegracao.Automatico : ModoIntegracao.Manual;
                    baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                    // Interest and discounts are left out of this comparison. Open 1000.00 and
                    // paid 400.00 gives Parcial; paid 1000.00 gives Quitado.
                    if (baixaDoCheque.Valor < tituloDto.ValorEmAberto)
                    {
                        titulo.Situacao = SituacaoTitulo.Parcial;
                    }
                    else
                    {
                        titulo.Situacao = SituacaoTitulo.Quitado;
                    }

                    titulo.Baixas.Add(baixa);

                    // Links both sides: the Baixa points to the shared bank entry, which collects
                    // every Baixa of this cheque.
                    baixa.Lancamentos = new List<LancamentoBancario>() { lancamentoBancario };
                    lancamentoBancario.Baixas.Add(baixa);

                    // The title is saved before its Baixa, and the bank entry only after all
                    // Baixas of the cheque.
                    repositorioTitulo.Salvar(titulo);
                    repositorioBaixa.Salvar(baixa);

                    if (baixa.ModoIntegracao == ModoIntegracao.Automatico)
                    {
                        var repositorioLancamentoContabil = new RepositorioLancamentoContabil(context.Database.Connection);
                        var repositorioPartida = new RepositorioPartidaDobrada(context.Database.Connection);
                        var repositorioLancamentoLCDPR = new RepositorioLancamentoLCDPR(context.Database.Connection);

                        ComandoPersistirTitulo comandoPersistirTitulo = new ComandoPersistirTitulo();
                        // Builds the accounting double entry for this Baixa. Both single entries
                        // are saved before the Partida that groups them, and the LCDPR entry only
                        // when one is returned.
                        var retorno = comandoPersistirTitulo.GerarLancamentosDeIntegracao(context, baixa);
                        repositorioLancamentoContabil.Salvar(retorno.Partida.LancamentoDebito);
                        repositorioLancamentoContabil.Salvar(retorno.Partida.LancamentoCredito);
                        repositorioPartida.Salvar(retorno.Partida);
                        if(retorno.Demonstrativo != null)
                        {
                            repositorioLancamentoLCDPR.Salvar(retorno.Demonstrativo);
                        }
                    }
                }

                repositorioLancamentoBancario.Salvar(lancamentoBancario);
            }
        }

        private void ProcessarChequesMultiplos(IList<Cheque> listaCheques, EllevioContext context)
        {
            // There is no early return here; an empty list just skips the loops below.
            var chequesMultiplos = listaCheques.Where(c => c.Tipo == TipoPagamentoCheque.Multiplo).ToList();
            // Distinct title ids across all Multiplo cheques, in first-seen order, so each title
            // is processed once.
            var titulosVinculadosDeCheques = new List<int>();

            foreach (var chequeMultiplo in chequesMultiplos)
            {
                foreach (TituloDto tituloDto in chequeMultiplo.Titulos)
                {
                    if (!titulosVinculadosDeCheques.Any(x => x == tituloDto.TituloId))
                    {
                        titulosVinculadosDeCheques.Add(tituloDto.TituloId);
                    }
                }
            }

            var repositorioTitulo = new RepositorioTitulo(context.Database.Connection);
            var repositorioBaixa = new RepositorioBaixa(context.Database.Connection);
            var repositorioLancamentoBancario = new RepositorioLancamentoBancario(context.Database.Connection);

            var repositorioLancamentoContabil = new RepositorioLancamentoContabil(context.Database.Connection);
            var repositorioPartida = new RepositorioPartidaDobrada(context.Database.Connection);
            var repositorioLancamentoLCDPR = new RepositorioLancamentoLCDPR(context.Database.Connection);

            var isIntegracaoContabilAtiva = FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil;

            foreach (var tituloVinculadoId in titulosVinculadosDeCheques)
            {
                // Cheques are grouped by TituloVinculadoId, so every cheque in this group pays
                // this one title.
                var chequesDoTitulo = chequesMultiplos.Where(c => c.TituloVinculadoId == tituloVinculadoId).ToList();

                var titulo = context.Titulos
                    .Include(x => x.Filial)
                    .Include(x => x.Pessoa)
                    .Include(x => x.Documento)
                    .Include(x => x.ClassificacaoContabil)
                    .Include(x => x.ClassificacaoContabil.Historico)
                    .Include(x => x.ClassificacaoContabil.ContaParaDebitar)
                    .Include(x => x.ClassificacaoContabil.ContaParaCreditar)
                    .Where(t => t.TituloId == tituloVinculadoId)
                    .AsNoTracking().FirstOrDefault();

                // Starts the title's settlement list empty; it receives one Baixa per cheque in
                // the group.
                titulo.Baixas = new List<Baixa>();

                foreach (var chequeDoTitulo in chequesDoTitulo)
                {
                    var baixa = new Baixa(SegurancaSingleton.Instancia.CurrentUser.Id);
                    baixa.Titulo = titulo;
                    // Only the first entry of the cheque's Baixas is read, and only its Data and
                    // Valor; Juros and Descontos are not copied on this path.
                    baixa.Data = chequeDoTitulo.Baixas[0].Data;
                    baixa.Valor = chequeDoTitulo.Baixas[0].Valor;
                    baixa.ModoIntegracao = isIntegracaoContabilAtiva && baixa.Titulo.ClassificacaoContabil != null ?
                        ModoIntegracao.Automatico : ModoIntegracao.Manual;
                    baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                    titulo.Baixas.Add(baixa);

                    // Each cheque gets its own debit bank entry for the full cheque value, linked
                    // one-to-one with its Baixa.
                    baixa.Lancamentos = new List<LancamentoBancario>();
                    var lancamentoBancario = new LancamentoBancario();
                    lancamentoBancario.ContaBancaria = chequeDoTitulo.Conta;
                    lancamentoBancario.Data = chequeDoTitulo.DataEmissao;
                    lancamentoBancario.Documento = chequeDoTitulo.NumeroFormatado;
                    lancamentoBancario.Historico = chequeDoTitulo.Historico;
                    lancamentoBancario.Complemento = chequeDoTitulo.Complemento;
                    lancamentoBancario.Favorecido = chequeDoTitulo.Favorecido;
                    lancamentoBancario.Sinal = Sinal.Debito;
                    lancamentoBancario.Valor = chequeDoTitulo.Valor;
                    lancamentoBancario.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                    baixa.Lancamentos.Add(lancamentoBancario);
                    lancamentoBancario.Baixas = new List<Baixa>() { baixa };

                    // Here the Baixa is saved before its bank entry, and the title only after all
                    // of its cheques.
                    repositorioBaixa.Salvar(baixa);
                    repositorioLancamentoBancario.Salvar(lancamentoBancario);

                    if (baixa.ModoIntegracao == ModoIntegracao.Automatico)
                    {
                        ComandoPersistirTitulo comandoPersistirTitulo = new ComandoPersistirTitulo();
                        var retorno = comandoPersistirTitulo.GerarLancamentosDeIntegracao(context, baixa);
                        repositorioLancamentoContabil.Salvar(retorno.Partida.LancamentoDebito);
                        repositorioLancamentoContabil.Salvar(retorno.Partida.LancamentoCredito);
                        repositorioPartida.Salvar(retorno.Partida);
                        if (retorno.Demonstrativo != null)
                        {
                            repositorioLancamentoLCDPR.Salvar(retorno.Demonstrativo);
                        }
                    }
                }

                // Compares the summed cheque values with ValorEmAberto from the first TituloDto
                // with this id across all Multiplo cheques. Open 1500.00 with cheques of 500.00
                // and 700.00 sums 1200.00, giving Parcial; 500.00 and 1000.00 sums 1500.00, giving
                // Quitado.
                if (chequesDoTitulo.Sum(x => x.Valor) < chequesMultiplos.SelectMany(c => c.Titulos).First(t => t.TituloId == tituloVinculadoId).ValorEmAberto)
                {
                    titulo.Situacao = SituacaoTitulo.Parcial;
                }
                else
                {
                    titulo.Situacao = SituacaoTitulo.Quitado;
                }
                // Status and audit are set after all Baixas are saved, right before the title
                // itself is written.
                titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                repositorioTitulo.Salvar(titulo);
            }
        }
    }
}
