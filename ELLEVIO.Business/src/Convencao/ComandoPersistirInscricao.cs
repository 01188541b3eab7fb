/*
 * Requires a status-OK simulation result and an unlocked cash date, then does all writes inside
 * one database transaction. It persists the registration and resolves the customer: a member is
 * found by CPF, while a visitor gets an in-memory person record. It then builds and saves the
 * receivable, attaches the settlement and an optional bank credit, and links the receivable to the
 * registration. The constructor's user id goes to the repository, while audit fields use the
 * logged-in user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Convencao
{
    /// <summary>
    /// Records a locally entered registration as already paid. It saves the registration, creates a
    /// receivable marked Quitado with one full-value settlement and optionally a bank credit, then
    /// links the receivable to the registration, all inside one transaction.
    /// </summary>
    public class ComandoPersistirInscricao
    {
        private readonly DateTime _dataVencimentoBoleto;
        /// <summary>
        /// Passed to `PersistirInscricao`; audit stamps instead read
        /// `SegurancaSingleton.Instancia.CurrentUser.Id`.
        /// </summary>
        private int _usuarioId;

        public ComandoPersistirInscricao(DateTime dataVencimentoBoleto, int usuarioId)
        {
            _dataVencimentoBoleto = dataVencimentoBoleto;
            _usuarioId = usuarioId;
        }

        public void RegistrarInscricaoLocal(RetornoStatusInscricao retorno, Documento documento, ELLEVIO.Model.Financeiro.Conta contaInscricao, ELLEVIO.Model.Financeiro.Conta contaAnuidade, ContaBancaria contaBancaria, Historico historicoLancamento)
        {
            // Any status other than OK is rejected before any database work.
            if (retorno.Status != StatusIncricao.OK)
            {
                throw new RegraDeNegocioException("Há inconsistência nos dados da inscrição");
            }

            var consultaSituacao = new ConsultaSituacaoCaixa();

            // This check uses the overload without a context, so it runs before the context and
            // transaction are opened.
            if (consultaSituacao.VerificarBloqueio(retorno.Inscricao.Data))
            {
                throw new RegraDeNegocioException(string.Format("O caixa está bloqueado para modificação na data {0:dd/MM/yyyy}.", retorno.Inscricao.Data));
            }

            using (var contexto = EllevioContext.Default())
            {
                using (var transacao = contexto.Database.BeginTransaction())
                {
                    var repositorio = new RepositorioInscricao(contexto.Database.Connection);

                    repositorio.PersistirInscricao(contexto, retorno, false, _usuarioId);

                    Pessoa cliente;

                    if (!retorno.EhInscricaoDeVisitante)
                    {
                        // The member's person record is the first whose `CpfCnpj` equals the
                        // member's CPF exactly. With no match `cliente` is null when the
                        // receivable is built.
                        cliente = contexto.Pessoas.Where(p => p.CpfCnpj.Equals(retorno.Membro.Cpf)).FirstOrDefault();
                    }
                    else
                    {
                        // Every visitor receivable uses this same fixed `PessoaId`; only
                        // `RazaoSocial` carries the visitor's name.
                        cliente = new Pessoa
                        {
                            PessoaId = 1913,
                            RazaoSocial = retorno.Inscricao.Visitante.Nome
                        };
                    }

                    var titulo = retorno.Inscricao.MontarTitulo(FilialSingleton.Instancia.FilialLogada, cliente, documento, retorno.Inscricao.Data, contaInscricao, contaAnuidade);
                    titulo.Situacao = SituacaoTitulo.Quitado;

                    // The prepared instance replaces the local reference, so later steps work on
                    // the object the preparation step returned.
                    titulo = new ComandoPrepararTituloParaPersistencia().Executar(contexto, titulo);

                    titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                    // The first save writes the receivable before its settlement is built. The
                    // link at the end then uses its `TituloId`.
                    contexto.SaveChanges();

                    // BAIXA DE TITULO

                    var baixa = new Baixa(SegurancaSingleton.Instancia.CurrentUser.Id);

                    baixa.Titulo = titulo;
                    baixa.Data = retorno.Inscricao.Data;
                    // The settlement covers the full registration total, with zero interest and
                    // discount, so the receivable is fully paid.
                    baixa.Valor = retorno.Inscricao.ValorTotal;
                    baixa.Juros = 0;
                    baixa.Descontos = 0;

                    baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                    titulo.Situacao = SituacaoTitulo.Quitado;
                    titulo.Baixas = new List<Baixa>() { baixa };

                    // A bank entry is created only when a bank account is given; then
                    // `historicoLancamento` must also be non-null.
                    if (contaBancaria != null)
                    {
                        // LANCAR NO BANCO

                        baixa.Lancamentos = new List<LancamentoBancario>();

                        LancamentoBancario lancamento = new LancamentoBancario();
                        lancamento.ContaBancariaId = contaBancaria.ContaId;
                        lancamento.Data = retorno.Inscricao.Data;
                        // The document code is "I" plus the registration id padded to six digits;
                        // for example, id 42 gives "I000042".
                        lancamento.Documento = "I" + retorno.Inscricao.InscricaoId.ToString("000000");
                        lancamento.HistoricoId = historicoLancamento.HistoricoId;
                        lancamento.Complemento = "RECEBIMENTO DE INSCRIÇÃO " + retorno.Inscricao.InscricaoId.ToString("000000");
                        lancamento.Favorecido = retorno.EhInscricaoDeVisitante ? retorno.Inscricao.Visitante.Nome : retorno.Membro.Nome;
                        lancamento.Sinal = Sinal.Credito;
                        // The bank credit takes the settlement's total.
                        lancamento.Valor = baixa.ValorTotal;
                        lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                        baixa.Lancamentos.Add(lancamento);
                    }

                    // States are set explicitly: the receivable Modified, and each settlement and
                    // bank entry Added. This makes the second save insert the new rows.
                    contexto.Entry(titulo).State = System.Data.Entity.EntityState.Modified;

                    foreach (var b in titulo.Baixas)
                    {
                        contexto.Entry(b).State = System.Data.Entity.EntityState.Added;

                        if (b.Lancamentos != null)
                        {
                            foreach (var lb in b.Lancamentos)
                            {
                                contexto.Entry(lb).State = System.Data.Entity.EntityState.Added;
                            }
                        }
                    }

                    new RepositorioInscricao(contexto.Database.Connection).VincularTituloComInscricao(titulo.TituloId, retorno.Inscricao.InscricaoId, contexto);

                    contexto.SaveChanges();

                    // If anything throws before this line, the transaction is disposed without
                    // commit and the work is rolled back.
                    transacao.Commit();
                }
            }
        }
    }
}
