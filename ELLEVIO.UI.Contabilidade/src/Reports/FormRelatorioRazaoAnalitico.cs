/*
 * Asks for a date range, an optional account and whether the document column is printed. It loads
 * accounts that have a reduced code into the lookup, then runs GeradorDeRazaoAnalitico for the
 * logged-in branch on a background thread. The resulting entries are bound to
 * ReportRazaoAnalitico. As in the other account forms, CarregarDependenciasAsync must run before
 * ProcessarAsync uses _lookupConta.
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
    /// <summary>Ledger (Razão) between two dates, of one account or, with none chosen, of all of them.</summary>
    public class FormRelatorioRazaoAnalitico : FormRelatorioContabil
    {
        private readonly TextEdit txtDataInicial, txtDataFinal, txtConta;
        private readonly SearchLookUpEdit ctlConta;
        private readonly ComboBoxEdit cboDocumento;
        /// <summary>
        /// Assigned only in CarregarDependenciasAsync.
        /// </summary>
        private IDXSearchLookUpEditController<ContaContabil> _lookupConta;

        public FormRelatorioRazaoAnalitico(IReportViewer viewer, IPreferencias preferencias) : base(viewer, preferencias, "Razão", 460, 190)
        {
            txtDataInicial = Campo("Data inicial", Data(new DateTime(DateTime.Today.Year, 1, 1)), 12, 16, 120);
            txtDataFinal = Campo("Data final", Data(DateTime.Today), 144, 16, 120);
            ctlConta = Campo("Conta (vazio: todas)", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 60, 110);
            txtConta = Campo(null, new TextEdit { TabStop = false }, 126, 60, 322);
            txtConta.Properties.ReadOnly = true;
            // Here the order is "Sim", "Não", the reverse of the Balancete combos, so index 0 is
            // "Sim".
            cboDocumento = Campo("Imprimir número do documento e participante", Opcoes(0, "Sim", "Não"), 12, 104, 250);
        }

        protected override Control PrimeiroCampo => txtDataInicial;

        public override async Task CarregarDependenciasAsync()
        {
            // Keeps only accounts whose CodigoReduzido is not the empty string. A null code is
            // also kept, since null != "" is true.
            var contas = await Task.Run(() => new ControladorContaContabil().Consultar().Where(x => x.CodigoReduzido != "").ToList());
            // Unlike the DLPA lookup, the editor shows the formatted reduced code.
            _lookupConta = new DXSearchLookUpEditController<ContaContabil>().Control(ctlConta).ValueProperty(x => x.ContaContabilId)
                .TextProperty(x => x.Titulo).TextControl(txtConta).DisplayProperty(x => x.CodigoReduzidoFormatado).UpdateDataSource(contas);
        }

        protected override bool Validar()
        {
            // No account check, because an empty account is allowed.
            return Exigir(txtDataInicial.EditValue.ToDateTimeOrNull() != null, "Informe a data inicial.", txtDataInicial)
                && Exigir(txtDataFinal.EditValue.ToDateTimeOrNull() >= txtDataInicial.EditValue.ToDateTimeOrNull(), "Informe a data final, igual ou posterior à inicial.", txtDataFinal);
        }

        public override async Task ProcessarAsync()
        {
            DateTime dataInicial = txtDataInicial.EditValue.ToDateTime(), dataFinal = txtDataFinal.EditValue.ToDateTime();
            // With no selection, the null-conditional and ?? pass an empty code to Gerar.
            var codigoConta = _lookupConta.GetSelectedItem()?.CodigoConta ?? "";
            // The branch comes from FilialSingleton rather than from the preferences used for the
            // header.
            var razao = await Task.Run(() => new GeradorDeRazaoAnalitico().Gerar(FilialSingleton.Instancia.FilialLogada, dataInicial, dataFinal, codigoConta));
            // The flag passed is true when the user picked "Não", because it compares against
            // index 1.
            var relatorio = new ReportRazaoAnalitico(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, cboDocumento.SelectedIndex == 1)
            {
                DataSource = razao.Lancamentos
            };
            relatorio.lblData.Text += $"{dataInicial:dd/MM/yyyy} A {dataFinal:dd/MM/yyyy}";
            Relatorio = relatorio;
            TituloRelatorio = "Razão analítico";
        }
    }
}
