/*
 * Records the platform fee taken from a paid monthly fee (mensalidade) as an already settled
 * payable title. ProcessarPagamento loads the mensalidade and builds a Titulo with one cost entry.
 * It then attaches a write-off, and to that write-off a reconciled bank debit, all from the
 * payment's confirmed date. Order matters: the bank step reads Baixas[0], so the write-off must
 * exist first. Persistence marks each entity Added, saves, and only then writes the new TituloId
 * back onto the mensalidade row.
 */
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ELLEVIO.Business.Financeiro.Integracao.Asaas;
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    internal class RotinaProcessamentoPagamentoMensalidadeTaxa : IRotinaProcessamentoDePagamento
    {
        /// <summary>
        /// Returns 1 whenever no exception is thrown; none of the inscricao or anuidade parameters
        /// are read.
        /// </summary>
        public int ProcessarPagamento(ConfiguracoesRotinaProcessamentoDePagamento configuracoes
            , EllevioContext context
            , AsaasPaymentRootDto paymentInfo
            , int inscricaoId
            , int inscricaoConjugeId
            , ELLEVIO.Model.Convencao.PagamentoAnuidade anuidade
            , int mensalidadeId)
        {
            var controlador = new ControladorMensalidade();
            var mensalidade = controlador.ConsultarPorId(mensalidadeId);

            var titulo = ProcessarTitulo(paymentInfo
                , mensalidade
                , configuracoes.IdPessoaPlataforma
                , configuracoes.IdDocumentoInscricao
                , configuracoes.IdContaCustoTaxa);
            ProcessarBaixa(titulo, paymentInfo);
            ProcessarLancamentoBancario(titulo, configuracoes.IdContaBancaria, configuracoes.IdHistoricoInscricao);
            ProcessarPersistencia(context, mensalidade, titulo);
            return 1;
        }

        private Titulo ProcessarTitulo(AsaasPaymentRootDto paymentInfo
            , ELLEVIO.Model.Convencao.Mensalidade mensalidade
            , int idPessoaStripe
            , int idDocumento
            , int idContaDeCustoTaxa)
        {
            Titulo titulo = new Titulo();

            titulo.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            titulo.PessoaId = idPessoaStripe;
            // The mensalidade id is padded to six digits, so 42 becomes "000042".
            titulo.NotaFiscal = mensalidade.MensalidadeId.ToString("000000");
            // For IgrejaId 7 and Mes 3, the number starts "TAR-007-" and has ".03"; Ano is padded
            // to four digits and SecureSubstring(12) of the payment id is appended.
            titulo.NumeroTitulo = $"TAR-{mensalidade.IgrejaId:000}-{mensalidade.Ano:0000}.{mensalidade.Mes:00} - {paymentInfo.Payment.Id.SecureSubstring(12)}";
            titulo.DocumentoId = idDocumento;
            titulo.DataEmissao = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            titulo.DataVencimento = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            // The fee is gross minus net: Value 100.00 and NetValue 97.01 give 2.99.
            titulo.Valor = paymentInfo.Payment.Value.ToDecimal() - paymentInfo.Payment.NetValue.ToDecimal();
            titulo.Parcela = 1;
            titulo.Parcelas = 1;
            titulo.Historico = $"TARIFA REF. MENSALIDADE: {mensalidade.IgrejaId:000}-{mensalidade.Ano:0000}.{mensalidade.Mes:00} - ID PAGTO: {paymentInfo.Payment.Id} - ID REPASSE: {paymentInfo.Id} - FATURA Nº: {paymentInfo.Payment.InvoiceNumber}";
            titulo.Destinatario = null;
            titulo.Classificacao = Classificacao.Pagamento;

            titulo.Situacao = SituacaoTitulo.Quitado;

            titulo.IdRepasseStripe = paymentInfo.Id;
            titulo.IdPagamentoStripe = paymentInfo.Payment.Id;

            // One cost line carries the whole fee on the fee cost account and points back at the
            // title.
            var custosPagamento = new List<Custo>()
                {
                    new Custo{ContaId = idContaDeCustoTaxa, Valor = titulo.Valor,Titulo = titulo}
                };
            titulo.Custos = custosPagamento;
            return titulo;
        }
        private void ProcessarBaixa(Titulo titulo, AsaasPaymentRootDto paymentInfo)
        {
            // Juros and Descontos are zero, so the write-off amount equals the title's value.
            Baixa baixa = new Baixa(SegurancaSingleton.Instancia.CurrentUser.Id);
            baixa.Titulo = titulo;
            baixa.Data = paymentInfo.Payment.ConfirmedDate.ToDateTime();
            baixa.Valor = titulo.Valor;
            baixa.Juros = 0;
            baixa.Descontos = 0;
            baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            titulo.Situacao = SituacaoTitulo.Quitado;
            titulo.Baixas = new List<Baixa> { baixa };
        }
        private void ProcessarLancamentoBancario(Titulo titulo, int idContaBancaria, int idHistorico)
        {
            // Requires ProcessarBaixa to have run; with no write-off, baixa is null and reading
            // ValorTotal throws.
            var baixa = titulo.Baixas.FirstOrDefault();
            var lancamento = new LancamentoBancario();
            lancamento.ContaBancariaId = idContaBancaria;
            lancamento.Data = titulo.Baixas[0].Data;
            lancamento.Documento = titulo.NumeroTitulo;
            lancamento.HistoricoId = idHistorico;
            lancamento.Complemento = titulo.Historico;
            lancamento.Favorecido = "ASAAS GESTAO FINANCEIRA INSTITUICAO DE PAGAMENTO S.A.";
            lancamento.Sinal = Sinal.Debito;
            // The amount comes from the write-off's ValorTotal, not directly from titulo.Valor.
            lancamento.Valor = baixa.ValorTotal;
            // Reconciled on the same date as the entry itself.
            lancamento.DataConciliado = lancamento.Data;
            lancamento.IdRepasseStripe = titulo.IdRepasseStripe;
            lancamento.IdPagamentoStripe = titulo.IdPagamentoStripe;
            lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            baixa.Lancamentos = new List<LancamentoBancario> { lancamento };
        }
        private void ProcessarPersistencia(EllevioContext context, ELLEVIO.Model.Convencao.Mensalidade mensalidade, Titulo titulo)
        {
            // Each object in the graph (title, costs, the write-off and its bank entry) is marked
            // Added explicitly before saving.
            context.Entry(titulo).State = System.Data.Entity.EntityState.Added;
            foreach (var custo in titulo.Custos)
            {
                context.Entry(custo).State = System.Data.Entity.EntityState.Added;
            }

            context.Entry(titulo.Baixas[0]).State = System.Data.Entity.EntityState.Added;
            context.Entry(titulo.Baixas[0].Lancamentos[0]).State = System.Data.Entity.EntityState.Added;

            context.PrintUpdatableEntries((x) => DebugHelper.WriteLine(x));
            // The UPDATE below reads titulo.TituloId after this save. It runs as a separate
            // command, so if it fails the saved title remains without a link.
            context.SaveChanges();

            // ExecuteSqlCommand turns the {0} and {1} placeholders into SQL parameters.
            context.Database.ExecuteSqlCommand("UPDATE cnv_mensalidade SET TituloDespesaId = {0} WHERE MensalidadeId = {1}",
                        titulo.TituloId, mensalidade.MensalidadeId);
        }
    }
}
