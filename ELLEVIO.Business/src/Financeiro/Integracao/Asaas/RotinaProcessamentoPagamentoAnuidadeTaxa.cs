/*
 * Records the gateway's fee on a confirmed annual-fee payment as a settled payable. The fee is the
 * gross Value minus NetValue. It is booked against the Pessoa id taken from configuration, so no
 * Pessoa is looked up or created. The steps run in a fixed order: build a one-installment Titulo
 * with one cost line, attach a full-amount Baixa, and attach a debit LancamentoBancario to that
 * Baixa. Finally the graph is inserted and the new TituloId is stored in TituloDespesaId on the
 * annual-fee row.
 */
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    internal class RotinaProcessamentoPagamentoAnuidadeTaxa : IRotinaProcessamentoDePagamento
    {
        public int ProcessarPagamento(
            ConfiguracoesRotinaProcessamentoDePagamento configuracoes,
            EllevioContext context,
            AsaasPaymentRootDto paymentInfo,
            int inscricaoId,
            int inscricaoConjugeId,
            PagamentoAnuidade anuidade,
            int mensalidadeId)
        {
            var titulo = ProcessarTitulo(paymentInfo, anuidade, configuracoes.IdPessoaPlataforma, configuracoes.IdDocumentoInscricao, configuracoes.IdContaCustoTaxa);
            ProcessarBaixa(titulo, paymentInfo);
            ProcessarLancamentoBancario(titulo, configuracoes.IdContaBancaria, configuracoes.IdHistoricoInscricao);
            ProcessarPersistencia(context, anuidade, titulo);
            return 1;
        }

        private Titulo ProcessarTitulo(AsaasPaymentRootDto paymentInfo, PagamentoAnuidade anuidade, int idPessoaStripe, int idDocumento, int idContaTaxaStripe)
        {
            var titulo = new Titulo();

            titulo.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            // Only the key is set; no Pessoa object is attached, so titulo.Pessoa stays unset in
            // the later steps.
            titulo.PessoaId = idPessoaStripe;
            titulo.NotaFiscal = anuidade.PagamentoId.ToString("000000");
            // The "TAR-" prefix sets this number apart from the receivable's number for the same
            // PagamentoId. For example, 42 gives "TAR-000042 - " followed by SecureSubstring(17)
            // of the payment id.
            titulo.NumeroTitulo = string.Format("TAR-{0:000000} - {1}",
                anuidade.PagamentoId,
                paymentInfo.Payment.Id.SecureSubstring(17));
            titulo.DocumentoId = idDocumento;
            titulo.DataEmissao = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            titulo.DataVencimento = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            // Fee = gross minus net: Value 100.00 and NetValue 97.01 give 2.99. When the two
            // values are equal, the title, its cost line, the Baixa and the bank entry are all 0.
            titulo.Valor = paymentInfo.Payment.Value.ToDecimal() - paymentInfo.Payment.NetValue.ToDecimal();
            titulo.Parcela = 1;
            titulo.Parcelas = 1;
            titulo.Historico = string.Format("ANUIDADE: {0:000000} - ID DO PAGAMENTO: {1} - FATURA Nº: {2}",
                anuidade.PagamentoId,
                paymentInfo.Payment.Id,
                paymentInfo.Payment.InvoiceNumber);
            titulo.Destinatario = null;
            // Pagamento here pairs with a Debito bank entry below, the opposite of the receivable
            // routine's Recebimento and Credito.
            titulo.Classificacao = Classificacao.Pagamento;
            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.IdRepasseStripe = paymentInfo.Id;
            titulo.IdPagamentoStripe = paymentInfo.Payment.Id;
            titulo.Custos = new List<Custo>
                    {
                        new Custo
                        {
                            // A single cost line carries the whole fee to the configured fee
                            // account.
                            ContaId = idContaTaxaStripe,
                            Valor = titulo.Valor,
                            Titulo = titulo
                        }
                    };

            return titulo;
        }

        private void ProcessarBaixa(Titulo titulo, AsaasPaymentRootDto paymentInfo)
        {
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
            // Depends on ProcessarBaixa having attached exactly one Baixa to the title.
            var baixa = titulo.Baixas.FirstOrDefault();
            var lancamento = new LancamentoBancario();

            lancamento.ContaBancariaId = idContaBancaria;
            lancamento.Data = titulo.Baixas[0].Data;
            lancamento.Documento = titulo.NumeroTitulo;
            lancamento.HistoricoId = idHistorico;
            lancamento.Complemento = titulo.Historico;
            // The payee is a fixed name rather than titulo.Pessoa.RazaoSocial, because only
            // PessoaId was set and the Pessoa navigation is not loaded here.
            lancamento.Favorecido = "ASAAS GESTAO FINANCEIRA INSTITUICAO DE PAGAMENTO S.A.";
            lancamento.Sinal = Sinal.Debito;
            lancamento.Valor = baixa.ValorTotal;
            lancamento.DataConciliado = lancamento.Data;
            lancamento.IdRepasseStripe = titulo.IdRepasseStripe;
            lancamento.IdPagamentoStripe = titulo.IdPagamentoStripe;

            lancamento.AtualizarAuditoria(ELLEVIO.Business.SegurancaSingleton.Instancia.CurrentUser.Id);

            baixa.Lancamentos = new List<LancamentoBancario> { lancamento };
        }

        private void ProcessarPersistencia(EllevioContext context, PagamentoAnuidade anuidade, Titulo titulo)
        {
            context.Entry(titulo).State = EntityState.Added;

            foreach (var c in titulo.Custos)
            {
                context.Entry(c).State = EntityState.Added;
            }

            context.Entry(titulo.Baixas[0]).State = EntityState.Added;
            context.Entry(titulo.Baixas[0].Lancamentos[0]).State = EntityState.Added;

            context.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));

            context.SaveChanges();

            // Runs after SaveChanges so that TituloId is filled in. Writing to TituloDespesaId
            // lets the same annual-fee row hold both its receivable title and this fee title.
            context.Database.ExecuteSqlCommand("UPDATE cnv_pagamento_anuidade SET TituloDespesaId = {0} WHERE PagamentoId = {1}",
               titulo.TituloId, anuidade.PagamentoId);
        }
    }
}
