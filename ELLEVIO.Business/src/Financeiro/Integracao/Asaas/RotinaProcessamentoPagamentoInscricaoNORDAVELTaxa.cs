/*
 * Builds the fee counterpart of the NORDAVEL registration: a settled payable title for the Stripe
 * fee of a payment intent, with one cost line, one settlement and one bank entry, all saved
 * together. The steps pass state only through the Titulo graph, so ProcessarTitulo must come
 * first. ProcessarBaixa follows and sets Baixas, then ProcessarLancamentoBancario reads Baixas[0].
 * ProcessarPersistencia comes last and marks the whole graph as added before saving it.
 */
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using Stripe;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    internal class RotinaProcessamentoPagamentoInscricaoNORDAVELTaxa : IRotinaProcessamentoDePagamento
    {

        public int ProcessarPagamento(ConfiguracoesRotinaProcessamentoDePagamento configuracoes, EllevioContext context, AsaasPaymentRootDto payment, int inscricaoId, int inscricaoConjugeId, PagamentoAnuidade anuidade, int mensalidadeId)
        {
            return 1;
        }
        /// <summary>
        /// Same shape as the registration title, but classified as a payment and valued at the
        /// converted fee instead of the converted amount.
        /// </summary>
        private Titulo ProcessarTitulo(PayoutItemResult payout, PaymentIntent paymentIntent, Pessoa pessoa, int idDocumentoNORDAVEL, int idContaCustoNORDAVEL)
        {

            // The number is "TAR-NORDAVEL-" plus 22 characters of the payment intent ID, so it is at
            // most 30 characters, the same limit as the registration title's number. The value is
            // the converted fee only. The history holds both IDs and no participant names, and no
            // 500-character cut is applied.
            var titulo = new Titulo
            {
                FilialId = FilialSingleton.Instancia.FilialLogada.FilialId,
                PessoaId = pessoa.PessoaId,
                NotaFiscal = payout.automatic_payout_id.SecureSubstring(30),
                NumeroTitulo = "TAR-NORDAVEL-" + paymentIntent.Id.SecureSubstring(22),
                DocumentoId = idDocumentoNORDAVEL,
                DataEmissao = paymentIntent.LatestCharge.Created,
                DataVencimento = paymentIntent.LatestCharge.Created,
                Valor = paymentIntent.ConvertFeeToBRL(),
                Parcela = 1,
                Parcelas = 1,
                Historico = $"TARIFA NORDAVEL : {System.DateTime.Now.Year} - ID DO REPASSE: {payout.automatic_payout_id} - ID DO PAGAMENTO: {paymentIntent.Id}",
                Destinatario = null,
                Classificacao = Classificacao.Pagamento,
                Situacao = SituacaoTitulo.Quitado,
            };

            // IDs da Stripe do repasse e do pagamento
            titulo.IdRepasseStripe = payout.automatic_payout_id;
            titulo.IdPagamentoStripe = paymentIntent.Id;

            var custos = new List<Custo>
            {
                new Custo{ContaId = idContaCustoNORDAVEL, Valor = titulo.Valor,Titulo = titulo},
            };
            // The single cost line takes the whole fee and charges it to the account passed as
            // idContaCustoNORDAVEL.
            titulo.Custos = custos;

            return titulo;
        }

        /// <summary>
        /// Settles the fee at the payout's effective date for the full title value, with zero
        /// interest and discount. The list is replaced, so only one settlement exists afterwards.
        /// </summary>
        private void ProcessarBaixa(Titulo titulo, PayoutItemResult payout)
        {
            var baixa = new Baixa(SegurancaSingleton.Instancia.CurrentUser.Id)
            {
                Titulo = titulo,
                Data = payout.automatic_payout_effective_at,
                Valor = titulo.Valor,
                Juros = decimal.Zero,
                Descontos = decimal.Zero,
            };
            baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.Baixas = new List<Baixa> { baixa };
        }

        /// <summary>
        /// Requires the settlement from ProcessarBaixa. The entry uses the credit sign, the
        /// opposite of the registration entry, and carries the settlement's ValorTotal. It takes
        /// the settlement date as both posting and reconciliation date and reuses the title's
        /// number and history.
        /// </summary>
        private void ProcessarLancamentoBancario(Titulo titulo, int idContaBancaria, int idHistorico)
        {
            var baixa = titulo.Baixas.FirstOrDefault();
            var lancamento = new LancamentoBancario
            {
                ContaBancariaId = idContaBancaria,
                Data = titulo.Baixas[0].Data,
                Documento = titulo.NumeroTitulo,
                HistoricoId = idHistorico,
                Complemento = titulo.Historico,
                Favorecido = "TARIFA INSCRIÇÃO NORDAVEL",
                Sinal = Sinal.Credito,
                Valor = baixa.ValorTotal,
                DataConciliado = titulo.Baixas[0].Data,

                // IDs da Stripe do repasse e do pagamento
                IdRepasseStripe = titulo.IdRepasseStripe,
                IdPagamentoStripe = titulo.IdPagamentoStripe,
            };
            lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            // Attached to the settlement so that ProcessarPersistencia can reach it as
            // Baixas[0].Lancamentos[0].
            baixa.Lancamentos = new List<LancamentoBancario> { lancamento };

        }

        /// <summary>
        /// Marks the title, all its costs, the first settlement and its first bank entry as added,
        /// prints the tracked entries to debug output, and saves them all in one SaveChanges call.
        /// </summary>
        private void ProcessarPersistencia(EllevioContext context, Mensalidade mensalidade, Titulo titulo)
        {
            context.Entry(titulo).State = System.Data.Entity.EntityState.Added;

            foreach (var custo in titulo.Custos)
            {
                context.Entry(custo).State = System.Data.Entity.EntityState.Added;
            }

            context.Entry(titulo.Baixas[0]).State = System.Data.Entity.EntityState.Added;
            context.Entry(titulo.Baixas[0].Lancamentos[0]).State = System.Data.Entity.EntityState.Added;

            context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));
            context.SaveChanges();
        }
    }
}
