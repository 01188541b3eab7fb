/*
 * Records a confirmed annual-fee payment from the payment gateway as a settled receivable.
 * ProcessarPagamento runs its steps in a fixed order. It finds or creates the payer's Pessoa by
 * CPF, builds a one-installment Titulo with one cost line, and attaches a Baixa for the full
 * amount. It then attaches a credit LancamentoBancario to that Baixa, marks the whole graph as
 * Added, saves it and writes the new TituloId back onto the annual-fee row. Each step reads what
 * the step before it attached to the Titulo, and the shared EllevioContext tracks every entity
 * until SaveChanges.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    internal class RotinaProcessamentoPagamentoAnuidade : IRotinaProcessamentoDePagamento
    {
        /// <summary>
        /// Returns 1 once the graph is saved and linked; no branch here returns anything else, so a
        /// failing step surfaces as an exception to the caller.
        /// </summary>
        public int ProcessarPagamento(
                    ConfiguracoesRotinaProcessamentoDePagamento configuracoes,
                    EllevioContext context,
                    AsaasPaymentRootDto paymentInfo,
                    int inscricaoId,
                    int inscricaoConjugeId,
                    PagamentoAnuidade anuidade,
                    int mensalidadeId)
        {
            var pessoa = ProcessarCadastroDePessoa(context, anuidade);
            var titulo = ProcessarTitulo(paymentInfo, anuidade, pessoa, configuracoes.IdDocumentoInscricao, configuracoes.IdContaCustoAnuidade);
            ProcessarBaixa(titulo, paymentInfo);
            ProcessarLancamentoBancario(titulo, configuracoes.IdContaBancaria, configuracoes.IdHistoricoInscricao);
            ProcessarPersistencia(context, anuidade, titulo);
            return 1;
        }

        private Pessoa ProcessarCadastroDePessoa(EllevioContext context, PagamentoAnuidade anuidade)
        {
            // The member's Cpf is the key for reusing an existing Pessoa, and its Nome and Cidade
            // fill a new one.
            var convencional = new ControladorMembro().ConsultarPorId(anuidade.ConvencionalId);
            // This query goes to the database, not to the context's pending entries, so a Pessoa
            // added but not yet saved in this context is not found; when several rows share the
            // CPF, the first one returned is reused unchanged.
            var pessoa = context.Pessoas.Where(p => p.CpfCnpj.Equals(convencional.Cpf)).FirstOrDefault();
            if (pessoa == null)
            {
                pessoa = new Pessoa();
                pessoa.RazaoSocial = convencional.Nome;
                pessoa.NomeFantasia = convencional.Nome;
                pessoa.CpfCnpj = convencional.Cpf;
                pessoa.Tipo = TipoPessoa.Fisica;
                pessoa.Situacao = SituacaoPessoa.Ativo;
                pessoa.MunicipioId = convencional.Cidade.MunicipioId;
                // Marking it Added without saving leaves PessoaId unset, and SaveChanges inserts
                // it together with the Titulo that references it.
                context.Entry(pessoa).State = EntityState.Added;
            }

            return pessoa;
        }

        private Titulo ProcessarTitulo(AsaasPaymentRootDto paymentInfo, PagamentoAnuidade anuidade, Pessoa pessoa, int idDocumento, int idContaDeAnuidade)
        {
            var titulo = new Titulo();

            titulo.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            titulo.Pessoa = pessoa;
            // PagamentoId is zero-padded to six digits: 42 gives "000042". NumeroTitulo below uses
            // the same prefix, followed by the result of SecureSubstring(21) on the gateway
            // payment id.
            titulo.NotaFiscal = anuidade.PagamentoId.ToString("000000");
            titulo.NumeroTitulo = string.Format("{0:000000} - {1}",
                anuidade.PagamentoId,
                paymentInfo.Payment.Id.SecureSubstring(21));
            titulo.DocumentoId = idDocumento;
            // Emission and due dates are both the confirmation date, because the title is created
            // already paid.
            titulo.DataEmissao = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            titulo.DataVencimento = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            // The invoice carries the gross amount paid, and its single cost line carries the
            // same amount.
            titulo.Valor = paymentInfo.Payment.Value.ToDecimal();
            titulo.Parcela = 1;
            titulo.Parcelas = 1;
            titulo.Historico = string.Format("ANUIDADE: {0:000000} - ID DO PAGAMENTO:  {1} - FATURA Nº: {2}",
                anuidade.PagamentoId,
                paymentInfo.Payment.Id,
                paymentInfo.Payment.InvoiceNumber);
            titulo.Destinatario = null;
            titulo.Classificacao = Classificacao.Recebimento;
            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.IdRepasseStripe = paymentInfo.Id;
            titulo.IdPagamentoStripe = paymentInfo.Payment.Id;
            titulo.Custos = new List<Custo>
                    {
                        new Custo
                        {
                            ContaId = idContaDeAnuidade,
                            Valor = titulo.Valor,
                            Titulo = titulo
                        }
                    };

            // Only a saved Pessoa has a key. For a new one, the Pessoa navigation property lets EF
            // supply the key when it inserts the Pessoa before the Titulo.
            if (pessoa.PessoaId > 0)
            {
                titulo.PessoaId = pessoa.PessoaId;
            }

            return titulo;
        }

        private void ProcessarBaixa(Titulo titulo, AsaasPaymentRootDto paymentInfo)
        {
            // The Baixa settles the whole title with no interest or discount, dated when the
            // gateway confirmed the payment.
            var baixa = new Baixa(ELLEVIO.Business.SegurancaSingleton.Instancia.CurrentUser.Id);

            baixa.Titulo = titulo;
            baixa.Data = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            baixa.Valor = titulo.Valor;
            baixa.Juros = 0;
            baixa.Descontos = 0;

            baixa.AtualizarAuditoria(ELLEVIO.Business.SegurancaSingleton.Instancia.CurrentUser.Id);

            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.Baixas = new List<Baixa> { baixa };
        }

        private void ProcessarLancamentoBancario(Titulo titulo, int idContaBancaria, int idHistorico)
        {
            // Must run after ProcessarBaixa, since both FirstOrDefault and Baixas[0] expect the
            // single Baixa attached there.
            var baixa = titulo.Baixas.FirstOrDefault();
            var lancamento = new LancamentoBancario();

            lancamento.ContaBancariaId = idContaBancaria;
            lancamento.Data = titulo.Baixas[0].Data;
            lancamento.Documento = titulo.NumeroTitulo;
            lancamento.HistoricoId = idHistorico;
            lancamento.Complemento = titulo.Historico;
            lancamento.Favorecido = titulo.Pessoa.RazaoSocial;
            lancamento.Sinal = Sinal.Credito;
            lancamento.Valor = baixa.ValorTotal;
            lancamento.DataConciliado = lancamento.Data;
            lancamento.IdRepasseStripe = titulo.IdRepasseStripe;
            lancamento.IdPagamentoStripe = titulo.IdPagamentoStripe;

            lancamento.AtualizarAuditoria(ELLEVIO.Business.SegurancaSingleton.Instancia.CurrentUser.Id);

            baixa.Lancamentos = new List<LancamentoBancario> { lancamento };
        }

        private void ProcessarPersistencia(EllevioContext context, PagamentoAnuidade anuidade, Titulo titulo)
        {
            // Each entity in the graph is marked Added explicitly (title, each cost line, the
            // Baixa and its one LancamentoBancario) so that a single SaveChanges inserts them
            // together.
            context.Entry(titulo).State = EntityState.Added;

            foreach (var c in titulo.Custos)
            {
                context.Entry(c).State = EntityState.Added;
            }

            context.Entry(titulo.Baixas[0]).State = EntityState.Added;
            context.Entry(titulo.Baixas[0].Lancamentos[0]).State = EntityState.Added;

            context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));

            context.SaveChanges();

            // This runs after SaveChanges because TituloId is only filled in once the insert
            // completes. The {0}/{1} placeholders are sent as command parameters.
            context.Database.ExecuteSqlCommand("UPDATE cnv_pagamento_anuidade SET TituloId = {0} WHERE PagamentoId = {1}",
               titulo.TituloId, anuidade.PagamentoId);
        }
    }
}
