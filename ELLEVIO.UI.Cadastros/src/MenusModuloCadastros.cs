/*
 * Opens the register screens and reports from menu actions, using the parent form, preferences and
 * report viewer given to the constructor. Register screens and the label report open as non-modal
 * MDI children of that parent form. The branch and person reports open as modal dialogs that get
 * the logo from the preferences and the corporate name of the logged branch.
 */
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.UI.Cadastros.Reports;

namespace ELLEVIO.UI.Cadastros
{
    public class MenusModuloCadastros : IAcionadorDeMenus
    {
        public IPreferencias Preferencias { get; private set; }

        public Form FormParent { get; private set; }

        public IReportViewer ReportViewer { get; private set; }

        public MenusModuloCadastros(IPreferencias preferencias, Form parent, IReportViewer reportViewer)
        {
            Preferencias = preferencias;
            FormParent = parent;
            ReportViewer = reportViewer;
        }

        public void AcionarRotinaFiliais()
        {
            // Show returns at once and the form stays open inside FormParent.
            new FormFilial() { MdiParent = this.FormParent }.Show();
        }

        public void AcionarRotinaPessoas()
        {
            new FormPessoa() { MdiParent = this.FormParent }.Show();
        }

        public void AcionarRotinaPaises()
        {
            new FormPais() { MdiParent = this.FormParent }.Show();
        }

        public void AcionarRotinaMunicipios()
        {
            new FormMunicipio() { MdiParent = this.FormParent }.Show();
        }

        public void AcionarRotinaMoedas()
        {
            new FormMoeda() { MdiParent = this.FormParent }.Show();
        }

        public void AcionarRotinaRelatorioFiliais()
        {
            // FilialLogada is read when the routine runs, so a logged branch must already be set;
            // using disposes the dialog after ShowDialog returns.
            using (var form = new FormReportFilial(ReportViewer,
            Preferencias.ParametroGeralLogotipoImagem,
            FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioPessoas()
        {
            using (var form = new FormReportPessoa(ReportViewer,
            Preferencias.ParametroGeralLogotipoImagem, 
            FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioEtiquetas()
        {
            // This report gets only the viewer and is not disposed here.
            new FormPessoaEtiqueta(ReportViewer) { MdiParent = this.FormParent }.Show();
        }
    }
}
