/*
 * Asks for a fiscal year, a starting page number and the accumulated profit or loss account, then
 * fetches that year's three figures from ServicoDeSaldos on a background thread and passes them to
 * ReportDLPA. CarregarDependenciasAsync fills the account lookup and must run before Validar and
 * ProcessarAsync, which both call _lookupConta.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Contabilidade.Servicos;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Shared;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>Statement of retained earnings of a fiscal year, from the balances of the chosen account.</summary>
    public class FormRelatorioDLPA : FormRelatorioContabil
    {
        private readonly TextEdit txtExercicio, txtNumeroPrimeiraPagina, txtConta;
        private readonly SearchLookUpEdit ctlConta;
        /// <summary>
        /// Assigned only in CarregarDependenciasAsync. Until then it is null.
        /// </summary>
        private IDXSearchLookUpEditController<ContaContabil> _lookupConta;

        public FormRelatorioDLPA(IReportViewer viewer, IPreferencias preferencias) : base(viewer, preferencias, "D.L.P.A.", 460, 180)
        {
            // Defaults to the year before the current one.
            txtExercicio = Campo("Exercício", Numero(DateTime.Today.Year - 1, 4), 12, 16, 80);
            txtNumeroPrimeiraPagina = Campo("Número da primeira página", Numero(1, 5), 104, 16, 150);
            // The lookup shows the formatted account code. The read-only txtConta beside it
            // receives the account title, and TabStop false makes Tab skip it.
            ctlConta = Campo("Conta de lucros ou prejuízos acumulados", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 60, 110);
            txtConta = Campo(null, new TextEdit { TabStop = false }, 126, 60, 322);
            txtConta.Properties.ReadOnly = true;
        }

        protected override Control PrimeiroCampo => txtExercicio;

        public override async Task CarregarDependenciasAsync()
        {
            // The query and ToList both run off the UI thread. Every account is loaded, with no
            // filter.
            var contas = await Task.Run(() => new ControladorContaContabil().Consultar().ToList());
            // The selected value is ContaContabilId. CodigoContaFormatado is shown in the editor
            // and Titulo is copied into txtConta.
            _lookupConta = new DXSearchLookUpEditController<ContaContabil>().Control(ctlConta).ValueProperty(x => x.ContaContabilId)
                .TextProperty(x => x.Titulo).TextControl(txtConta).DisplayProperty(x => x.CodigoContaFormatado).UpdateDataSource(contas);
        }

        protected override bool Validar()
        {
            return Exigir(txtExercicio.EditValue.ToIntOrZero() > 0, "Informe o exercício.", txtExercicio)
                && Exigir(txtNumeroPrimeiraPagina.EditValue.ToIntOrZero() > 0, "Informe o número da primeira página.", txtNumeroPrimeiraPagina)
                && Exigir(_lookupConta.GetSelectedItem() != null, "Informe a conta de lucros ou prejuízos acumulados.", ctlConta);
        }

        public override async Task ProcessarAsync()
        {
            // GetSelectedItem is not null here because Validar required a selection.
            int exercicio = txtExercicio.EditValue.ToInt(), contaId = _lookupConta.GetSelectedItem().ContaContabilId;
            var resultado = await Task.Run(() => new ServicoDeSaldos().RecuperarDLPA(exercicio, contaId));
            // The starting page goes to the report's constructor. No CreateDocument is called and
            // CriarDocumento is left as is.
            var relatorio = new ReportDLPA(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, exercicio, txtNumeroPrimeiraPagina.EditValue.ToInt());
            relatorio.ConfigurarRelatorio(resultado.SaldoAnterior, resultado.LucroApuradoNoPeriodo, resultado.LucroAcumuladoNoFimDoExercicio);
            Relatorio = relatorio;
            TituloRelatorio = $"D.L.P.A. - {exercicio}";
        }
    }
}
