/*
 * Records the payment-service fee on a paid event registration as a settled payable title owed to
 * the platform person, with one cost line, one settlement and one bank entry. It then links the
 * saved title back to the registration. ProcessarPagamento loads the registration and runs the
 * steps in a fixed order, because each one works on the Titulo graph the previous one built:
 * title, settlement, bank entry on Baixas[0], then persistence. It returns 0 for a zero-value
 * registration and 1 once the fee is saved.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    internal class RotinaProcessamentoPagamentoInscricaoTaxa : IRotinaProcessamentoDePagamento
    {

        public int ProcessarPagamento(ConfiguracoesRotinaProcessamentoDePagamento configuracoes, EllevioContext context, AsaasPaymentRootDto paymentInfo, int inscricaoId, int inscricaoConjugeId, PagamentoAnuidade anuidade, int mensalidadeId)
        {
            //Load Inscricao
            var inscricao = new ControladorInscricao().ConsultarPorId(inscricaoId);
            // A registration with no value has no fee to record, so nothing is built or saved and
            // 0 is returned.
            if (inscricao.ValorTotal == decimal.Zero)
            {
                return 0;
            }

            //Processar titulo
            var titulo = ProcessarTitulo(paymentInfo, inscricao, configuracoes.IdPessoaPlataforma, configuracoes.IdDocumentoTaxa, configuracoes.IdContaCustoTaxa);
            ProcessarBaixa(titulo, paymentInfo);
            ProcessarLancamentoBancario(inscricao, titulo, configuracoes.IdContaBancaria, configuracoes.IdHistoricoInscricao);
            ProcessarPersistencia(context, inscricao, titulo);
            return 1;
        }

        /// <summary>
        /// The fee is the gross value minus the net value of the payment, so a value of 100.00 with
        /// a net value of 96.01 gives 3.99. The number and history pad the meeting and registration
        /// IDs, so meeting 7 and registration 1234 give TARIFA-007/001234. The issue date is the
        /// payment's confirmation date, while the due date is the registration date.
        /// </summary>
        private Titulo ProcessarTitulo(AsaasPaymentRootDto paymentInfo, ELLEVIO.Model.Convencao.Inscricao inscricao, int idPessoaPlataforma, int idDocumento,int idContaCustoTaxaStripe)
        {
            var titulo = new Titulo
            {
                FilialId = FilialSingleton.Instancia.FilialLogada.FilialId,
                PessoaId = idPessoaPlataforma,
                NotaFiscal = string.Empty,
                NumeroTitulo = $"TARIFA-{inscricao.Reuniao.ReuniaoId:000}/{inscricao.InscricaoId:000000}",
                DocumentoId = idDocumento,
                DataEmissao = paymentInfo.Payment.ConfirmedDate.ToDateTime(),
                DataVencimento = inscricao.Data,
                Valor = paymentInfo.Payment.Value.ToDecimal() - paymentInfo.Payment.NetValue.ToDecimal(),
                Parcela = 1,
                Parcelas = 1,
                Historico = $"TARIFA REF. INSCRIÇÃO: {inscricao.Reuniao.ReuniaoId:000}/{inscricao.InscricaoId:000000}",
                Destinatario = null,
                Classificacao = Classificacao.Pagamento,
                Situacao = SituacaoTitulo.Quitado,
            };
            // The invoice number is appended after the padded IDs, so the history ends with the
            // payment's invoice reference.
            titulo.Historico = titulo.Historico + " - FATURA Nº: " + paymentInfo.Payment.InvoiceNumber;

            // IDs da Stripe do repasse e do pagamento
            titulo.IdRepasseStripe = paymentInfo.Id;
            // Despite the field names, these hold the root payload's Id and the inner payment's
            // Id.
            titulo.IdPagamentoStripe = paymentInfo.Payment.Id;

            var custos = new List<Custo>();
            custos.Add( new Custo { ContaId = idContaCustoTaxaStripe, Valor = titulo.Valor, Titulo = titulo});

            titulo.Custos = custos;

            return titulo;
        }

        /// <summary>
        /// The settlement is dated at the payment's confirmation date, the same as the title's
        /// issue date, and covers the full fee with zero interest and discount. Baixas is replaced
        /// by this single item.
        /// </summary>
        private void ProcessarBaixa(Titulo titulo, AsaasPaymentRootDto paymentInfo)
        {
            var baixa = new Baixa(SegurancaSingleton.Instancia.CurrentUser.Id)
            {
                Titulo = titulo,
                Data = paymentInfo.Payment.ConfirmedDate.ToDateTime(),
                Valor = titulo.Valor,
                Juros = decimal.Zero,
                Descontos = decimal.Zero,
            };
            baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.Baixas = new List<Baixa> { baixa };
        }

        /// <summary>
        /// Requires ProcessarBaixa first, since it reads Baixas[0]. The entry takes the
        /// settlement's ValorTotal with the credit sign, uses the settlement date for posting and
        /// reconciliation, and names a fixed payee.
        /// </summary>
        private void ProcessarLancamentoBancario(ELLEVIO.Model.Convencao.Inscricao inscricao, Titulo titulo, int idContaBancaria, int idHistorico)
        {
            var baixa = titulo.Baixas.FirstOrDefault();
            var lancamento = new LancamentoBancario
            {
                ContaBancariaId = idContaBancaria,
                Data = titulo.Baixas[0].Data,
                Documento = titulo.NumeroTitulo,
                HistoricoId = idHistorico,
                Complemento = titulo.Historico,
                Favorecido = "ASAAS GESTAO FINANCEIRA INSTITUICAO DE PAGAMENTO S.A.",
                Sinal = Sinal.Credito,
                Valor = baixa.ValorTotal,
                DataConciliado = titulo.Baixas[0].Data,

                // IDs da Stripe do repasse e do pagamento
                IdRepasseStripe = titulo.IdRepasseStripe,
                IdPagamentoStripe = titulo.IdPagamentoStripe,
            };
            lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            baixa.Lancamentos = new List<LancamentoBancario> { lancamento };

        }

        /// <summary>
        /// The title, its costs, the first settlement and its bank entry are marked as added and
        /// saved in one call.
        /// </summary>
        private void ProcessarPersistencia(EllevioContext context, ELLEVIO.Model.Convencao.Inscricao inscricao, Titulo titulo)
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

            //Atualiza titulo na inscricao
            context.Database.ExecuteSqlCommand("UPDATE cnv_inscricao SET TituloDespesaId = {0} WHERE inscricaoid = {1}", titulo.TituloId, inscricao.InscricaoId);
        }
    }
}
