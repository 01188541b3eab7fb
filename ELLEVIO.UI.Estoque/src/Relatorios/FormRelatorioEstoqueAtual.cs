/*
 * Builds the current-stock report for the deposits of the logged-in branch.
 * CarregarDependenciasAsync loads those deposits on a worker thread, and PopularDependencias then
 * binds them to the lookup. ProcessarAsync reads the chosen deposit, fetches the balances for that
 * one deposit or for all of them, and sets Relatorio. The _porLocalizacao flag picks the title,
 * the sort key and the report's own layout flag, and it is fixed when the form is constructed.
 */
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
    /// Current stock of the logged-in branch, of one deposit or of all of them.
    /// </summary>
    public class FormRelatorioEstoqueAtual : FormRelatorioEstoque
    {
        /// <summary>
        /// True only when a subclass passes it through the protected constructor; the public
        /// constructor always passes false.
        /// </summary>
        private readonly bool _porLocalizacao;
        private readonly IDXSearchLookUpEditController<Deposito> LookUpDepositos;
        private readonly SearchLookUpEdit ctlDeposito;
        private List<Deposito> _listaDepositos;

        public FormRelatorioEstoqueAtual(IPreferencias preferencias, IReportViewer viewer) : this(preferencias, viewer, false) { }

        protected FormRelatorioEstoqueAtual(IPreferencias preferencias, IReportViewer viewer, bool porLocalizacao)
            : base(porLocalizacao ? "Estoque atual por localização física" : "Estoque atual", preferencias, viewer)
        {
            _porLocalizacao = porLocalizacao;
            LookUpDepositos = Lookup<Deposito>("Depósito (em branco: todos)", 420, x => x.DepositoId, x => x.Nome, out ctlDeposito, 3);
            FinalizarLayout();
        }

        public override async Task CarregarDependenciasAsync()
        {
            int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            // The branch id is read before Task.Run, so the worker lambda only captures a plain
            // int. Only that branch's deposits are offered.
            _listaDepositos = await Task.Run(() => new ControladorDeposito().Consultar().Where(x => x.FilialId == filialId).OrderBy(x => x.Nome).ToList());
        }

        protected override void PopularDependencias() => LookUpDepositos.UpdateDataSource(_listaDepositos);

        /// <summary>
        /// Every input is optional, because a blank deposit means all deposits.
        /// </summary>
        protected override bool Validar() => true;

        public override async Task ProcessarAsync()
        {
            // The selection is read from the lookup here, before the work moves to a worker
            // thread.
            var deposito = LookUpDepositos.GetSelectedItem();
            Relatorio = await Task.Run(() =>
            {
                var controlador = new ControladorMovimentoEstoque();
                // A null deposit calls the overload with no argument, and both the balances and
                // the subtitle then cover all deposits.
                var saldos = (deposito == null ? controlador.ObterSaldoEstoque() : controlador.ObterSaldoEstoque(deposito));
                var relatorio = new ReportEstoqueAtual(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial,
                    deposito == null ? "Todos os depósitos" : $"Depósito: {deposito.Nome}", _porLocalizacao);
                // Rows are sorted by physical location in location mode and by deposit name
                // otherwise, then by product description in both cases.
                relatorio.DataSource = (_porLocalizacao ? saldos.OrderBy(x => x.Localizacao) : saldos.OrderBy(x => x.NomeDeposito))
                    .ThenBy(x => x.DescricaoProduto).ToList();
                return relatorio;
            });
        }
    }
}
