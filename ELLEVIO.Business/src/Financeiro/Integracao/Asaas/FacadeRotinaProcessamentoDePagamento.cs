/*
 * Turns Asaas payment confirmations into finance records for a date window. ProcessarPagamentos
 * first refuses the run if either window boundary falls in a blocked cash period. Then, in one
 * context and transaction, it processes registrations, monthly fees and annuities in that order.
 * Each payment whose confirmed date lies within DataInicial to DataFinal goes through a main
 * routine and its Taxa routine, both of which receive the same settings object. The counts they
 * return are summed in a shared field and returned after Commit. An exception in any step leaves
 * the transaction uncommitted, so the whole run is discarded.
 */
using System.Linq;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Convencao.Controladores;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Financeiro.Integracao.Asaas.Model;
using ELLEVIO.Dal;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Servicos;

namespace ELLEVIO.Business.Financeiro.Integracao.Asaas
{
    /// <summary>
    /// Settings handed unchanged to every processing routine. They hold the bank account, the date
    /// window and, for each payment kind, its history, cost account and document ids.
    /// </summary>
    public sealed class ConfiguracoesRotinaProcessamentoDePagamento
    {
        public EllevioContext Context { get; set; }
        public int IdContaBancaria { get; set; }
        public int IdHistoricoInscricao { get; set; }
        public int IdHistoricoAnuidade { get; set; }
        public int IdHistoricoMensalidade { get; set; }
        public int IdHistoricoNORDAVEL { get; set; }
        public int IdHistoricoTaxa { get; set; }
        public int IdContaCustoInscricao { get; set; }
        public int IdContaCustoAnuidade { get; set; }
        public int IdContaCustoMensalidade { get; set; }
        public int IdContaCustoNORDAVEL { get; set; }
        public int IdContaCustoTaxa { get; set; }
        public int IdDocumentoInscricao { get; set; }
        public int IdDocumentoAnuidade { get; set; }
        public int IdDocumentoMensalidade { get; set; }
        public int IdDocumentoNORDAVEL { get; set; }
        public int IdDocumentoTaxa { get; set; }
        public int IdPessoaPlataforma { get; set; }
        /// <summary>
        /// Both bounds are inclusive: payments are skipped only when strictly before DataInicial or
        /// strictly after DataFinal.
        /// </summary>
        public System.DateTime DataInicial { get; set; }
        public System.DateTime DataFinal { get; set; }
    }

    /// <summary>
    /// Feeds pending Asaas payments of each kind to a main routine and its Taxa routine,
    /// accumulating how many records they report.
    /// </summary>
    public class FacadeRotinaProcessamentoDePagamentoAsaas
    {
        private readonly ConfiguracoesRotinaProcessamentoDePagamento _configuracoes;
        /// <summary>
        /// Routines are held in pairs per payment kind, a main one and a Taxa one, created once in
        /// the constructor.
        /// </summary>
        private readonly IRotinaProcessamentoDePagamento _rotinaInscricoes;
        private readonly IRotinaProcessamentoDePagamento _rotinaInscricoesTaxa;
        private readonly IRotinaProcessamentoDePagamento _rotinaAnuidades;
        private readonly IRotinaProcessamentoDePagamento _rotinaAnuidadesTaxa;
        private readonly IRotinaProcessamentoDePagamento _rotinaMensalidades;
        private readonly IRotinaProcessamentoDePagamento _rotinaMensalidadesTaxa;
        private readonly IRotinaProcessamentoDePagamento _rotinaInscricoesNORDAVEL;
        private readonly IRotinaProcessamentoDePagamento _rotinaInscricoesNORDAVELTaxa;
        /// <summary>
        /// Running total reset at the start of ProcessarPagamentos and increased by each private
        /// processing method.
        /// </summary>
        private int _registrosProcessados;

        public FacadeRotinaProcessamentoDePagamentoAsaas(ConfiguracoesRotinaProcessamentoDePagamento configuracoes)
        {
            _configuracoes = configuracoes;
            _rotinaInscricoes = new RotinaProcessamentoPagamentoInscricao();
            _rotinaInscricoesTaxa = new RotinaProcessamentoPagamentoInscricaoTaxa();
            _rotinaAnuidades = new RotinaProcessamentoPagamentoAnuidade();
            _rotinaAnuidadesTaxa = new RotinaProcessamentoPagamentoAnuidadeTaxa();
            _rotinaMensalidades = new RotinaProcessamentoPagamentoMensalidade();
            _rotinaMensalidadesTaxa = new RotinaProcessamentoPagamentoMensalidadeTaxa();
            _rotinaInscricoesNORDAVEL = new RotinaProcessamentoPagamentoInscricaoNORDAVEL();
            _rotinaInscricoesNORDAVELTaxa = new RotinaProcessamentoPagamentoInscricaoNORDAVELTaxa();

        }

        /// <summary>
        /// Returns the number of records the routines report for this run, counted only when the
        /// whole transaction commits.
        /// </summary>
        public int ProcessarPagamentos()
        {
            _registrosProcessados = 0;

            using (var context = EllevioContext.Default())
            {
                // Only the two boundary dates are checked for a cash block, not the days between
                // them.
                var datas = new System.Collections.Generic.List<System.DateTime> { _configuracoes.DataInicial, _configuracoes.DataFinal };

                var datasBloqueio = new ConsultaSituacaoCaixa().VerificarBloqueioInterno(datas, context);

                // A blocked date aborts the run before any transaction is opened.
                if (datasBloqueio.Count > 0)
                    throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(datasBloqueio));

                using (var transaction = context.Database.BeginTransaction())
                {
                    // All three steps share this context and transaction, so a failure in a later
                    // step also discards the records written by earlier steps.
                    ProcessarInscricoes(context);
                    ProcessarMensalidades(context);
                    ProcessarAnuidades(context);
                    transaction.Commit();
                    return _registrosProcessados;
                }
            }
        }

        private void ProcessarInscricoes(EllevioContext context)
        {
            var controladorInscricao = new ControladorInscricaoDto();

            // Keeps registrations without a title whose metadata holds both the PAYMENT_RECEIVED
            // and confirmedDate markers and that have a positive registration or annuity value.
            // Ordering by InscricaoId makes the lowest id come first in each group.
            var inscricoesDto = controladorInscricao.ListarTodos(78)
                .Where(x => 
                    x.TituloId == 0 && 
                    x.StripeMetadata.Contains("PAYMENT_RECEIVED") && 
                    x.StripeMetadata.Contains("confirmedDate") && 
                    (x.ValorInscricao > 0 || x.ValorAnuidade > 0))
                .OrderBy(x => x.InscricaoId)
                .ToList();

            // One charge can cover several registrations. Grouping by payment intent id sends them
            // together, e.g. ids 10 and 11 sharing a charge become inscricaoId 10 and
            // inscricaoConjugeId 11.
            var inscricoesAgrupadasCobrancaId = inscricoesDto.GroupBy(x => x.StripePaymentIntentId)
                .Select(g => new { CobrancaId = g.Key, Inscricoes = g.ToList() })
                .ToList();

            var inscricaoId = 0;
            var inscricaoConjugeId = 0;

            foreach (var inscricoes in inscricoesAgrupadasCobrancaId)
            {
                inscricaoId = inscricoes.Inscricoes[0].InscricaoId;
                // A group of exactly two passes its second registration as inscricaoConjugeId.
                // Otherwise that argument is 0.
                inscricaoConjugeId = inscricoes.Inscricoes.Count == 2 ? inscricoes.Inscricoes[1].InscricaoId : 0;

                // The first registration's metadata stands for the whole group's payment.
                var paymentRoot = AsaasPaymentRootDto.FromJson(inscricoes.Inscricoes[0].StripeMetadata);
                if (paymentRoot.Payment.ConfirmedDate.ToDateTime() < _configuracoes.DataInicial) continue;
                if (paymentRoot.Payment.ConfirmedDate.ToDateTime() > _configuracoes.DataFinal) continue;

                // Both routines receive the same ids and payment, and each returned count is added
                // to the total.
                _registrosProcessados += _rotinaInscricoes.ProcessarPagamento(_configuracoes, context, paymentRoot, inscricaoId, inscricaoConjugeId);
                _registrosProcessados += _rotinaInscricoesTaxa.ProcessarPagamento(_configuracoes, context, paymentRoot, inscricaoId, inscricaoConjugeId);
            }
        }

        private void ProcessarMensalidades(EllevioContext context)
        {
            // Monthly payments not yet processed; an empty list ends this step.
            var mensalidades = new ControladorMensalidade().ConsultarPagamentosNaoProcessados();
            if (mensalidades.Count == 0)
                return;

            foreach (var mensalidade in mensalidades)
            {
                // Each monthly payment carries its own metadata, which is parsed and
                // window-checked individually.
                var paymentRoot = AsaasPaymentRootDto.FromJson(mensalidade.IdPagamentoMetadados);
                if (paymentRoot.Payment.ConfirmedDate.ToDateTime() < _configuracoes.DataInicial) continue;
                if (paymentRoot.Payment.ConfirmedDate.ToDateTime() > _configuracoes.DataFinal) continue;

                _registrosProcessados += _rotinaMensalidades.ProcessarPagamento(_configuracoes, context, paymentRoot, mensalidadeId: mensalidade.MensalidadeId);
                _registrosProcessados += _rotinaMensalidadesTaxa.ProcessarPagamento(_configuracoes, context, paymentRoot, mensalidadeId: mensalidade.MensalidadeId);
            }
        }

        private void ProcessarAnuidades(EllevioContext context)
        {
            // Annuity payments not yet processed; an empty list ends this step.
            var anuidades = new ControladorPagamentoAnuidade().ConsultarPagamentosNaoProcessados();
            if (anuidades.Count == 0)
                return;

            foreach (var pagamentoAnuidade in anuidades)
            {
                var paymentRoot = AsaasPaymentRootDto.FromJson(pagamentoAnuidade.IdPagamentoMetadados);
                if (paymentRoot.Payment.ConfirmedDate.ToDateTime() < _configuracoes.DataInicial) continue;
                if (paymentRoot.Payment.ConfirmedDate.ToDateTime() > _configuracoes.DataFinal) continue;

                // The annuity routines receive the whole payment record instead of an id.
                _registrosProcessados += _rotinaAnuidades.ProcessarPagamento(_configuracoes, context, paymentRoot, pagamentoAnuidade: pagamentoAnuidade);
                _registrosProcessados += _rotinaAnuidadesTaxa.ProcessarPagamento(_configuracoes, context, paymentRoot, pagamentoAnuidade: pagamentoAnuidade);
            }
        }

        private void ProcessarInscricoesNORDAVEL(EllevioContext context)
        {
        }
    }
}
