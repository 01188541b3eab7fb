/*
 * Builds a settled receivable title for a NORDAVEL registration from a Stripe payout item and
 * payment intent. The title gets one cost line, one settlement and one bank entry, and the methods
 * then save them. The steps share state only through the Titulo graph, so they must run in a fixed
 * order. ProcessarTitulo creates the title, ProcessarBaixa attaches its settlement,
 * ProcessarLancamentoBancario reads Baixas[0] to attach the bank entry, and ProcessarPersistencia
 * marks that graph as added and saves it.
 */
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using Newtonsoft.Json;
using Stripe;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    internal class RotinaProcessamentoPagamentoInscricaoNORDAVEL:IRotinaProcessamentoDePagamento
    {

        public int ProcessarPagamento(ConfiguracoesRotinaProcessamentoDePagamento configuracoes, EllevioContext context, AsaasPaymentRootDto payment, int inscricaoId, int inscricaoConjugeId,PagamentoAnuidade anuidade, int mensalidadeId)
        {
            return 1;
        }

        private Titulo ProcessarTitulo(PayoutItemResult payout,PaymentIntent paymentIntent, Pessoa pessoa, int idDocumentoNORDAVEL, int idContaCustoNORDAVEL)
        {
            // The participant list comes from the payment intent's "attendees" metadata entry,
            // read as a JSON array of participant DTOs.
            paymentIntent.Metadata.TryGetValue("attendees", out string attendees);

            var participantes = JsonConvert.DeserializeObject<List<ParticipanteNORDAVELDto>>(attendees);
            var nomes = string.Empty;
            // Names are joined in list order with ", " before every name but the first, so
            // participants Ana and Beto give "Ana, Beto"; an empty list leaves the text empty.
            if(participantes.Count > 0)
            {
                foreach(var participante in participantes)
                {
                    if(participantes.First() != participante)
                    {
                        nomes = nomes + ", " + participante.name;
                    }
                    else
                    {
                        nomes += participante.name;
                    }
                }
            }


            // The payout ID is cut to 30 characters. The number is "NORDAVEL-" plus 26 characters of
            // the payment intent ID, so it is at most 30 characters. Issue and due dates are both
            // the charge creation date. The year in the history is the current clock year, not the
            // charge year.
            var titulo = new Titulo
            {
                FilialId = FilialSingleton.Instancia.FilialLogada.FilialId,
                PessoaId = pessoa.PessoaId,
                NotaFiscal = payout.automatic_payout_id.SecureSubstring(30),
                NumeroTitulo = "NORDAVEL-" + paymentIntent.Id.SecureSubstring(26),
                DocumentoId = idDocumentoNORDAVEL,
                DataEmissao = paymentIntent.LatestCharge.Created,
                DataVencimento = paymentIntent.LatestCharge.Created,
                Valor = paymentIntent.ConvertAmountToBRL(),
                Parcela = 1,
                Parcelas = 1,
                Historico = $"INSCRIÇÃO NORDAVEL : {DateTime.Now.Year} - PARTICIPANTES: {nomes}" ,
                Destinatario = null,
                Classificacao = Classificacao.Recebimento,
                Situacao = SituacaoTitulo.Quitado,
            };

            // Resumir historico se passar de 500 caracteres
            if(titulo.Historico.Length > 500)
            {
                // The participant names come last in the history, so a long list loses its
                // trailing names while the fixed prefix stays.
                titulo.Historico = titulo.Historico.SecureSubstring(500);
            }

            // IDs da Stripe do repasse e do pagamento
            titulo.IdRepasseStripe = payout.automatic_payout_id;
            titulo.IdPagamentoStripe = paymentIntent.Id;

            // A single cost line carries the whole converted amount to the NORDAVEL cost account.
            var custos = new List<Custo>
            {
                new Custo{ContaId = idContaCustoNORDAVEL, Valor = titulo.Valor,Titulo = titulo},
            };
            // The title and its cost line point at each other, and ProcessarPersistencia walks
            // this list to mark every cost as added.
            titulo.Custos = custos;

            return titulo;
        }

        /// <summary>
        /// Adds the only settlement: dated at the payout's effective date rather than the charge
        /// date, for the full title value with zero interest and discount, and stamped with the
        /// current user both at construction and by AtualizarAuditoria.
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

            // Baixas is replaced, not appended to, so a second call leaves only the latest
            // settlement.
            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.Baixas = new List<Baixa> { baixa };
        }

        /// <summary>
        /// Needs ProcessarBaixa to have run first, because it reads Baixas[0]. The bank entry is
        /// posted and reconciled at the settlement date and takes the settlement's ValorTotal
        /// rather than the title value. It reuses the title's number and history and is posted with
        /// the debit sign.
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
                Favorecido = "INSCRIÇÃO NORDAVEL",
                Sinal = Sinal.Debito,
                Valor = baixa.ValorTotal,
                DataConciliado = titulo.Baixas[0].Data,

                // IDs da Stripe do repasse e do pagamento
                IdRepasseStripe = titulo.IdRepasseStripe,
                IdPagamentoStripe = titulo.IdPagamentoStripe,
            };
            lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            // The bank entry hangs off the settlement, which is how ProcessarPersistencia reaches
            // it as Baixas[0].Lancamentos[0].
            baixa.Lancamentos = new List<LancamentoBancario> { lancamento };

        }

        /// <summary>
        /// Marks the title, every cost, the first settlement and its first bank entry as added,
        /// then writes them in one SaveChanges call. Further settlements or bank entries are not
        /// marked here. Tracked entries are printed to debug output before the save.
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
