/*
 * Records a payment (baixa) against one existing title inside one database transaction. It reads
 * the title's open amount and rejects dates whose cash period is locked. It then loads the title
 * with its accounting classification and marks the title Parcial or Quitado. When a bank account
 * is given, it also builds a bank entry linked both ways to the baixa. Title, baixa and bank entry
 * are saved through repositories built on the context's connection; in automatic integration mode
 * the accounting double entry and an optional LCDPR entry follow, and nothing is committed until
 * every save has run.
 */
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Financeiro;
using ELLEVIO.Dal.Financeiro.Integracao;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Servicos;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoBaixarTitulo
    {
        /// <summary>
        /// Interest and discounts only reach the baixa record and the bank amount; the title's new
        /// status depends on valorDaBaixa alone. Any exception before Commit, including a locked
        /// cash period, leaves the transaction uncommitted.
        /// </summary>
        public void Baixar(int tituloId, DateTime dataDaBaixa, decimal valorDaBaixa, decimal valorJuros, decimal valorDescontos, ContaBancaria conta, Historico historico, string documentoBanco, string favorecido, string complementoBanco, DateTime? dataConciliacao)
        {
            var usarIntegracaoContabil = FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil;
            // The open amount is read through a separate query before the context and transaction
            // below are opened.
            var valorEmAberto = PegarValorEmAberto(tituloId);

            using (var context = EllevioContext.Default())
            using (var transaction = context.Database.BeginTransaction())
            {
                // These repositories are built on the context's own connection, the same one the
                // transaction was begun on.
                var repositorioTitulo = new RepositorioTitulo(context.Database.Connection);
                var repositorioBaixa = new RepositorioBaixa(context.Database.Connection);
                var repositorioLancamentoBancario = new RepositorioLancamentoBancario(context.Database.Connection);

                // Runs before anything is loaded or built, so a locked date throws before any
                // save.
                VerificarBloqueioDeCaixa(context, dataDaBaixa);

                // Loads the title with its filial, person, document, property and accounting
                // classification, including that classification's history and its debit and credit
                // accounts.
                var tituloBanco = context.Titulos
                        .Include(t=>t.Filial)
                        .Include(t => t.Pessoa)
                        .Include(t => t.Documento)
                        .Include(t => t.ClassificacaoContabil)
                        .Include(t => t.ClassificacaoContabil.Historico)
                        .Include(t => t.ClassificacaoContabil.ContaParaDebitar)
                        .Include(t => t.ClassificacaoContabil.ContaParaCreditar)
                        .Include(t => t.Imovel)
                        .Where(t => t.TituloId == tituloId)
                        .FirstOrDefault();

                
                var baixa = new Baixa();

                baixa.Titulo = tituloBanco;
                baixa.Data = dataDaBaixa;
                baixa.Valor = valorDaBaixa;
                baixa.Juros = valorJuros;
                baixa.Descontos = valorDescontos;
                // Automatic only when the logged filial uses accounting integration and the title
                // has an accounting classification; otherwise Manual, and no accounting entries
                // are written below.
                baixa.ModoIntegracao = usarIntegracaoContabil && tituloBanco.ClassificacaoContabil != null ? ModoIntegracao.Automatico : ModoIntegracao.Manual;
                baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                // Only the principal is compared with the open amount; interest and discounts are
                // ignored. For example, with 100 open, a baixa of 90 plus 10 interest leaves the
                // title Parcial.
                tituloBanco.Situacao = (valorDaBaixa < valorEmAberto) ? SituacaoTitulo.Parcial : SituacaoTitulo.Quitado;
                // The title's Baixas collection is replaced by a list holding only this new baixa
                // before the title is saved.
                tituloBanco.Baixas = new List<Baixa>() { baixa };
                tituloBanco.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                //baixar no banco
                LancamentoBancario lancamento = null;
                if (conta != null)
                {
                    lancamento = new LancamentoBancario();
                    // The account is loaded from this context rather than reusing the caller's
                    // instance, and its id is also set directly.
                    lancamento.ContaBancaria = context.ContasBancarias.Where(c => c.ContaId == conta.ContaId).FirstOrDefault();
                    lancamento.ContaBancariaId = conta.ContaId;
                    lancamento.Data = dataDaBaixa;
                    lancamento.Documento = documentoBanco;
                    lancamento.Historico = historico;
                    lancamento.Complemento = complementoBanco;
                    lancamento.Favorecido = favorecido;
                    // Receiving titles credit the account; every other classification debits it.
                    lancamento.Sinal = tituloBanco.Classificacao == Classificacao.Recebimento ? Sinal.Credito : Sinal.Debito;
                    // Net of interest and discounts: a baixa of 90 with 10 interest and 5 discount
                    // posts 95.
                    lancamento.Valor = (valorDaBaixa + valorJuros) - valorDescontos;

                    if (dataConciliacao.HasValue)
                    {
                        lancamento.DataConciliado = dataConciliacao.ToDateTime();
                    }

                    lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                    lancamento.Baixas = new List<Baixa>() { baixa };
                    baixa.Lancamentos = new List<LancamentoBancario>() { lancamento };
                }

                //salvar
                repositorioTitulo.Salvar(tituloBanco);

                baixa.Titulo = tituloBanco;
                repositorioBaixa.Salvar(baixa);

                if (lancamento != null)
                {
                    repositorioLancamentoBancario.Salvar(lancamento);
                }

                if (baixa.ModoIntegracao == ModoIntegracao.Automatico)
                {
                    var repositorioLancamentoContabil = new RepositorioLancamentoContabil(context.Database.Connection);
                    var repositorioPartidaDobrada = new RepositorioPartidaDobrada(context.Database.Connection);
                    var repositorioLcdpr = new RepositorioLancamentoLCDPR(context.Database.Connection);

                    // Item1 is the double entry, whose debit and credit entries are saved ahead of
                    // the double entry itself; Item2 is an LCDPR entry, saved only when present.
                    var lancamentosDeIntegracao = new ComandoPersistirTitulo().GerarLancamentosDeIntegracao(context, baixa);
                    var partida = lancamentosDeIntegracao.Item1;

                    repositorioLancamentoContabil.Salvar(partida.LancamentoDebito);
                    repositorioLancamentoContabil.Salvar(partida.LancamentoCredito);
                    repositorioPartidaDobrada.Salvar(partida);

                    var lcdpr = lancamentosDeIntegracao.Item2;
                    if (lcdpr != null)
                    {
                        repositorioLcdpr.Salvar(lcdpr);
                    }
                }

                transaction.Commit();
            }
        }

        private decimal PegarValorEmAberto(int tituloId)
        {
            // Asks the title query repository for this title and takes its ValorEmAberto.
            return new RepositorioConsultaTitulos().ConsultarPorTitulo(tituloId, true).ValorEmAberto;
        }

        /// <summary>
        /// Throws CaixaBloqueadoException with a message built for dataDaBaixa when the internal
        /// lock check reports that date's cash period as locked; otherwise it has no effect.
        /// </summary>
        private void VerificarBloqueioDeCaixa(EllevioContext context, DateTime dataDaBaixa)
        {
            var comandoConsulta = new ConsultaSituacaoCaixa();
            if (comandoConsulta.VerificarBloqueioInterno(dataDaBaixa, context))
            {
                var msg = ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(dataDaBaixa);

                throw new CaixaBloqueadoException(msg);
            }
        }
    }
}
