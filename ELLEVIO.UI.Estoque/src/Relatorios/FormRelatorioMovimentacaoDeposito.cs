/*
 * Builds a report of one deposit's movements over a date range, for a deposit of the logged-in
 * branch. Deposits load on a worker thread and are bound to the lookup in PopularDependencias.
 * Validar requires a deposit and a valid date range. ProcessarAsync reads the inputs on the
 * calling thread, then queries ControladorMovimentoEstoque and builds the report on a worker
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Entries and exits of one deposit of the logged-in branch in a period, per product.
    /// </summary>
    public class FormRelatorioMovimentacaoDeposito : FormRelatorioEstoque
    {
        private readonly TextEdit txtDataInicial, txtDataFinal;
        private readonly IDXSearchLookUpEditController<Deposito> LookUpDepositos;
        private readonly SearchLookUpEdit ctlDeposito;
        private List<Deposito> _listaDepositos;

        public FormRelatorioMovimentacaoDeposito(IPreferencias preferencias, IReportViewer viewer) : base("Movimentação por depósito", preferencias, viewer)
        {
            LookUpDepositos = Lookup<Deposito>("Depósito", 500, x => x.DepositoId, x => x.Nome, out ctlDeposito, 3);
            NovaLinha();
            txtDataInicial = Data("Data inicial");
            // The start date defaults to day 1 of the current month, while the end date starts
            // empty and must be filled in before Validar passes.
            txtDataInicial.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtDataFinal = Data("Data final");
            FinalizarLayout();
        }

        public override async Task CarregarDependenciasAsync()
        {
            int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            _listaDepositos = await Task.Run(() => new ControladorDeposito().Consultar().Where(x => x.FilialId == filialId).OrderBy(x => x.Nome).ToList());
        }

        protected override void PopularDependencias() => LookUpDepositos.UpdateDataSource(_listaDepositos);

        /// <summary>
        /// Checks run in order and stop at the first failure. Both dates must hold DateTime values,
        /// and the end date may equal the start date, which gives a one-day range; an end date
        /// before the start date fails with the end-date message.
        /// </summary>
        protected override bool Validar() =>
            Exigir(LookUpDepositos.GetSelectedItem() != null, "Informe o depósito.", ctlDeposito)
            && Exigir(txtDataInicial.EditValue is DateTime, "Informe a data inicial.", txtDataInicial)
            && Exigir(txtDataFinal.EditValue is DateTime && txtDataFinal.EditValue.ToDateTime() >= txtDataInicial.EditValue.ToDateTime(), "Informe a data final.", txtDataFinal);

        public override async Task ProcessarAsync()
        {
            var deposito = LookUpDepositos.GetSelectedItem();
            // The control values are read here, before Task.Run, and only plain values enter the
            // lambda. Validar has already ensured that deposit is not null.
            DateTime dataInicial = txtDataInicial.EditValue.ToDateTime(), dataFinal = txtDataFinal.EditValue.ToDateTime();

            // The query and the report object are both created inside Task.Run; the subtitle shows
            // the deposit and both dates as dd/MM/yyyy.
            Relatorio = await Task.Run(() => new ReportMovimentacaoItem(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial,
                "Movimentação por depósito", $"Depósito: {deposito.Nome} - Período: {dataInicial:dd/MM/yyyy} a {dataFinal:dd/MM/yyyy}")
            {
                DataSource = new ControladorMovimentoEstoque().ObterMovimentacaoDeDeposito(deposito, dataInicial, dataFinal)
            });
        }
    }
}
