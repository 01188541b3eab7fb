/*
 * Opens the production module's screens and reports from menu actions, hosting each screen as a
 * non-modal MDI child of the form supplied at construction. The constructor stores preferences,
 * the parent form, a report viewer, a stock query screen and two registration screens. Menu
 * routines hand each form only the subset of these it takes. Fixed reports load their data on a
 * worker thread, then build the report with the logo and company name from preferences, bind the
 * list and pass it to the viewer. Filtered reports open modal forms that receive this instance.
 */
#region[DIRETIVAS]

using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Every dependency is set once in the constructor and has a private setter, so all routines
    /// share the same instances for the object's lifetime.
    /// </summary>
    public sealed class MenusModuloProducao : IAcionadorDeMenus
    {
        public IPreferencias Preferencias { get; private set; }

        public Form FormParent { get; private set; }

        public IReportViewer ReportViewer { get; private set; }

        public ITelaConsulta<SaldoEstoqueDto> TelaConsultaEstoque { get; private set; }

        public ITelaCadastro TelaCadastroPessoa { get; private set; }

        public ITelaCadastro TelaCadastroProduto { get; private set; }

        /// <summary>
        /// Arguments are stored without checks. When a Show routine runs, FormParent must be an MDI
        /// container, because WinForms throws when MdiParent is set to a form that is not one.
        /// </summary>
        public MenusModuloProducao(IPreferencias preferencias, Form parent, IReportViewer reportViewer, ITelaConsulta<SaldoEstoqueDto> telaConsultaEstoque, ITelaCadastro telaCadastroPessoa, ITelaCadastro telaCadastroProduto)
        {
            Preferencias = preferencias;
            FormParent = parent;
            ReportViewer = reportViewer;
            TelaConsultaEstoque = telaConsultaEstoque;
            TelaCadastroPessoa = telaCadastroPessoa;
            TelaCadastroProduto = telaCadastroProduto;
        }

        #region[CADASTROS]

        public void AcionarRotinaAreas()
        {
            // A new form is created on every call, so clicking the same menu twice opens two
            // windows. Show is non-modal and returns at once.
            new FormArea { MdiParent = FormParent }.Show();
        }
        public void AcionarRotinaCulturas()
        {
            new FormCultura { MdiParent = FormParent }.Show();
        }
        public void AcionarRotinaSafras()
        {
            new FormSafra { MdiParent = FormParent }.Show();
        }
        public void AcionarRotinaPlantios()
        {
            new FormPlantio { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaPragas()
        {
            new FormPraga { MdiParent = FormParent }.Show();
        }
        #endregion

        #region[GESTÃO]

        public void AcionarRotinaAtividades()
        {
            // The activities form is the only one here that receives both registration screens as
            // well as the stock query, preferences and report viewer.
            new FormAtividade(TelaCadastroPessoa, TelaCadastroProduto, TelaConsultaEstoque, Preferencias, ReportViewer) { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaPluviometria()
        {
            new FormClima { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaInfestacao()
        {
            new FormPragaRegistro { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaPatrimonio()
        {
            new FormPatrimonio { MdiParent = FormParent }.Show();
        }
        public void AcionarRotinaManutencoes()
        {
            // Same dependencies as the activities form, minus the person registration screen.
            new FormManutencao(TelaCadastroProduto, TelaConsultaEstoque, Preferencias, ReportViewer) { MdiParent = FormParent }.Show();
        }
        public void AcionarRotinaEPIs()
        {
            new FormConsumoEPI(TelaCadastroProduto, TelaConsultaEstoque, Preferencias, ReportViewer) { MdiParent = FormParent }.Show();
        }
        
        public void AcionarRotinaAlertas()
        {
            new FormAlerta() { MdiParent = FormParent }.Show();
        }
        public void AcionarRotinaApolicesDeSeguros()
        {
            // Policies need only the person registration screen.
            new FormApolice(TelaCadastroPessoa) { MdiParent = FormParent }.Show();
        }
        #endregion


        #region[FINANCEIRO]
        public void AcionarRotinaPainelDeControle()
        {

        }

        public void AcionarRotinaInsumos()
        {

        }

        public void AcionarRotinaCustoOrcado()
        {

        }

        public void AcionarRotinaCustoRealizado()
        {

        }

        public void AcionarRotinaProducao()
        {
            // Although it sits in the financial group, this routine opens the harvest form.
            new FormColheita() { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaVenda()
        {

        }

        #endregion

        #region[RELATÓRIOS]

        public async Task AcionarRotinaRelatorioPropriedadesEAreas()
        {
            // The query and ToList both run inside Task.Run, so loading and materializing happen
            // off the UI thread. When this is called from the UI thread, the await resumes there,
            // so the report is built and shown on the UI thread.
            var lista = await Task.Run(() => new ControladorPropriedadeRural().Consultar().ToList());
            // Every report in this region takes the logo image and company name from preferences.
            ReportPropriedadesAreas relatorio = new ReportPropriedadesAreas(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial);
            relatorio.DataSource = lista;
            ReportViewer.Show(relatorio, "Relatório de propriedades rurais", true);
        }

        public async Task AcionarRotinaRelatorioCulturas()
        {
            var lista = await Task.Run(() => new ControladorCultura().Consultar().OrderBy(x => x.Nome).ToList());
            ReportCulturas relatorio = new ReportCulturas(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial);
            relatorio.DataSource = lista;
            ReportViewer.Show(relatorio, "Relatório de culturas", true);
        }

        public async Task AcionarRotinaRelatorioPlantios()
        {
            // Ordering reads Safra.DataInicial and Cultura.Nome of each plantio. If either is null
            // it throws inside the task, and the exception is rethrown at the await.
            var lista = await Task.Run(() => new ControladorPlantio().Consultar().OrderBy(x => x.Safra.DataInicial).ThenBy(x => x.Cultura.Nome).ToList());
            ReportPlantios relatorio = new ReportPlantios(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial);
            relatorio.DataSource = lista;
            ReportViewer.Show(relatorio, "Relatório de plantios", true);
        }

        public async Task AcionarRotinaRelatorioApolicesTodasAsApolices()
        {
            // Lists the latest expiry first. It passes an empty subtitle, unlike the filtered
            // policy reports below.
            var lista = await Task.Run(() => new ControladorApolice().Consultar().OrderByDescending(x => x.DataVigenciaFinal).ThenBy(x => x.NumeroApolice).ToList());
            ReportApolices relatorio = new ReportApolices(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial,string.Empty);
            relatorio.DataSource = lista;
            ReportViewer.Show(relatorio, "Relatório de apólices", true);
        }

        public async Task AcionarRotinaRelatorioApolicesEmVigencia()
        {
            // DateTime.Now includes the time of day, so if final dates are stored without a time
            // part, a policy ending today is already left out after midnight.
            var lista = await Task.Run(() => new ControladorApolice().Consultar().Where(x => x.DataVigenciaFinal >= DateTime.Now).OrderBy(x => x.DataVigenciaFinal).ThenBy(x => x.NumeroApolice).ToList());
            ReportApolices relatorio = new ReportApolices(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, "APÓLICES EM VIGÊNCIA");
            relatorio.DataSource = lista;
            ReportViewer.Show(relatorio, "Relatório de apólices", true);
        }
        public async Task AcionarRotinaRelatorioApolicesVencendoEm30Dias()
        {
            var lista = await Task.Run(() =>
            {
                // The upper limit is fixed once, but the lower bound reads DateTime.Now per
                // element. At 09:00 on day D the window runs from D 09:00 to D+30 09:00, both ends
                // inclusive.
                DateTime dataLimite = DateTime.Now.AddDays(30);
                return new ControladorApolice().Consultar().Where(x => x.DataVigenciaFinal >= DateTime.Now && x.DataVigenciaFinal <= dataLimite)
                .OrderBy(x => x.DataVigenciaFinal).ThenBy(x => x.NumeroApolice).ToList();
            });

            ReportApolices relatorio = new ReportApolices(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, "APÓLICES VENCENDO NOS PRÓXIMOS 30 DIAS");
            relatorio.DataSource = lista;
            ReportViewer.Show(relatorio, "Relatório de apólices", true);
        }
        public async Task AcionarRotinaRelatorioApolicesVencidasNosUltimos30Dias()
        {
            var lista = await Task.Run(() =>
                          {
                              // Mirror of the previous window: from 30 days ago up to now, both
                              // ends inclusive. A policy whose final date falls exactly on the
                              // current instant could match both this report and the in-force
                              // ones.
                              DateTime dataInicio = DateTime.Now.AddDays(-30);
                              return new ControladorApolice().Consultar().Where(x => x.DataVigenciaFinal >= dataInicio && x.DataVigenciaFinal <= DateTime.Now)
                              .OrderBy(x => x.DataVigenciaFinal).ThenBy(x => x.NumeroApolice).ToList();
                          });

            ReportApolices relatorio = new ReportApolices(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, "APÓLICES VENCIDAS NOS ÚLTIMOS 30 DIAS");
            relatorio.DataSource = lista;
            ReportViewer.Show(relatorio, "Relatório de apólices", true);
        }

        public void AcionarRotinaRelatorioAtividades()
        {
            // ShowDialog blocks until the filter form closes. The form receives this instance
            // rather than the individual dependencies.
            FormRelatorioAtividades form = new FormRelatorioAtividades(this);
            form.ShowDialog();
        }
        public void AcionarRotinaRelatorioProducao()
        {
            // The using block disposes the dialog as soon as it closes.
            using (FormRelatorioColheita form = new FormRelatorioColheita(this))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioEPIs()
        {
            FormRelatorioConsumoEPI form = new FormRelatorioConsumoEPI(this);
            form.ShowDialog();
        }

        public void AcionarRotinaRelatorioAbastecimentosEManutencoes()
        {
            FormRelatorioAbastecimentosEManutencoes form = new FormRelatorioAbastecimentosEManutencoes(this);
            form.ShowDialog();
        }
        public void AcionarRotinaRelatorioPatrimonio()
        {
            FormRelatorioPatrimonio form = new FormRelatorioPatrimonio(this);
            form.ShowDialog();
        }

        #endregion

    }
}
