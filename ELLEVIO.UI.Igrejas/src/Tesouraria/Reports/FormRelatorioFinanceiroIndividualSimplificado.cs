/*
 * Holds two report screens built on FormRelatorioIgreja. Each constructor lays out its filter
 * fields. Preparar checks the filters and returns null to stop, or returns a deferred function.
 * That function builds the report and loads its data inside a UnidadeDeTrabalho. The first screen
 * lists one member's entries between two dates. The second lays out a year of tithes with one row
 * per member and one column per month.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas.Fachada;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Igrejas.Relatorios;
using ELLEVIO.UI.Shared;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Reports
{
    /// <summary>Contributions of one member between two dates.</summary>
    public class FormRelatorioFinanceiroIndividualSimplificado : FormRelatorioIgreja
    {
        private readonly IPreferencias _preferencias;
        private readonly IDXSearchLookUpEditController<MembroDto> _membro = new DXSearchLookUpEditController<MembroDto>();
        private readonly TextEdit txtDataInicial, txtDataFinal;

        public FormRelatorioFinanceiroIndividualSimplificado(IReportViewer viewer, IPreferencias preferencias)
            : base(viewer, "Listagem individual de contribuições", 160)
        {
            _preferencias = preferencias;
            // This read-only box serves as the lookup's text control and shows the chosen member's
            // name. TabStop false makes Tab skip it.
            var nome = Campo(null, new TextEdit { TabStop = false }, 96, 16, 372);
            nome.Properties.ReadOnly = true;
            // The lookup is keyed by MembroId and shows Nome in the linked box.
            _membro.Control(Campo("Membro", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 16, 80))
                .ValueProperty(x => x.MembroId).TextProperty(x => x.Nome).TextControl(nome).DisplayLenght(5);
            // The default period runs from January 1 of the current year to today.
            txtDataInicial = Campo("Data inicial", Data(new DateTime(DateTime.Today.Year, 1, 1)), 12, 60, 100);
            txtDataFinal = Campo("Data final", Data(DateTime.Today), 120, 60, 100);
        }

        protected override string TituloRelatorio => Text;

        public override async Task CarregarDependenciasAsync()
        {
            // The preference is read before Task.Run. If it is set, all members are listed;
            // otherwise only active ones are.
            var inativos = _preferencias.ParametroIgrejaListarInativosNaTelaDeLancamentoFinanceiro;
            await Task.Run(() =>
            {
                // The unit of work is disposed as soon as the member list has been handed to the
                // lookup.
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    var membros = new RepositorioMembroDto(trabalho.Connection);
                    _membro.UpdateDataSource(inativos ? membros.Consultar() : membros.ConsultarAtivos());
                }
            });
        }

        protected override Func<XtraReport> Preparar()
        {
            // The checks run in order: member, then start date, then end date. The first failure
            // stops Preparar and returns null, so no report is built.
            var membro = _membro.GetSelectedItem();
            if (membro == null)
            {
                ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Informe o membro.");
                return null;
            }
            if (!Exigir(txtDataInicial.Text.IsDateTime(), "Informe a data inicial.", txtDataInicial) || !Exigir(txtDataFinal.Text.IsDateTime(), "Informe a data final.", txtDataFinal))
                return null;
            // The dates are captured before the closure is created, so the report uses the values
            // present when Preparar ran.
            var inicio = txtDataInicial.Text.ToDateTime();
            var fim = txtDataFinal.Text.ToDateTime();
            return () =>
            {
                var report = new ReportListagemIndividual(Logotipo, Organizacao);
                // The member code is padded to five digits: 42 becomes "00042".
                report.lblFiltroMembro.Text = "Membro: " + membro.MembroId.ToString("00000") + " - " + membro.Nome;
                report.lblFiltroPeriodo.Text = "Período: " + inicio.ToString("dd/MM/yyyy") + " até " + fim.ToString("dd/MM/yyyy");
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    // The entries are sorted by Data, and ToList reads them while the unit of work
                    // is still open.
                    report.DataSource = new FachadaCaixa(trabalho).RecuperarLancamentosFinanceirosDoMembro(membro.MembroId, inicio, fim).OrderBy(x => x.Data).ToList();
                }
                return report;
            };
        }
    }

    /// <summary>Tithes of the year per member and month.</summary>
    public class FormRelatorioQuadroDizimistasSimplificado : FormRelatorioIgreja
    {
        private readonly TextEdit txtAno;
        private readonly CheckEdit chkAtivos, chkCadastrados, chkComLancamentos;

        public FormRelatorioQuadroDizimistasSimplificado(IReportViewer viewer, IPreferencias preferencias) : base(viewer, "Quadro de dizimistas", 160)
        {
            txtAno = Campo("Ano", new TextEdit { EnterMoveNextControl = true, EditValue = DateTime.Today.Year }, 12, 16, 70);
            chkAtivos = Campo(null, new CheckEdit { Text = "Apenas membros ativos", Checked = true }, 100, 32, 170);
            chkCadastrados = Campo(null, new CheckEdit { Text = "Apenas cadastrados", Checked = true }, 280, 32, 170);
            chkComLancamentos = Campo(null, new CheckEdit { Text = "Apenas com lançamentos" }, 100, 60, 170);
        }

        protected override string TituloRelatorio => Text;

        protected override Func<XtraReport> Preparar()
        {
            // Text that is not a number gives 0 and fails the check, as do years up to and
            // including 1900.
            var ano = txtAno.EditValue.ToIntOrZero();
            if (!Exigir(ano > 1900, "Informe o ano.", txtAno)) return null;
            // The checkbox states are copied into locals, so the deferred builder does not read
            // the controls.
            bool ativos = chkAtivos.Checked, cadastrados = chkCadastrados.Checked, comLancamentos = chkComLancamentos.Checked;
            return () =>
            {
                // The first column is the member name, 440 wide. Each month name becomes both a
                // field name and a column. The header is its first three letters, so "Setembro"
                // becomes "Set", and values use the n2 format.
                var colunas = new[] { ("Membro.Nome", "Nome", 440f, (string)null) }.Concat(new[] { "Janeiro", "Fevereiro", "Marco", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" }
                    .Select(m => (m, m.Substring(0, 3), 115f, "{0:n2}"))).ToArray();
                var report = new ReportLista(Logotipo, Organizacao, "Quadro de dizimistas - " + ano, colunas);
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    // The three checkbox choices are passed straight to the facade as filters for
                    // the year's tithe grid.
                    report.DataSource = new FachadaCaixa(trabalho).RecuperarQuadroDeDizimistasDoAno(ano, ativos, cadastrados, comLancamentos);
                }
                return report;
            };
        }
    }
}
