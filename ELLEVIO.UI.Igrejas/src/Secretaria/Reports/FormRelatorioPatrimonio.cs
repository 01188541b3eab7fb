/*
 * Holds two near-identical report forms that list the churches' movable and immovable property,
 * filtered by church and situation. Each Preparar turns the combo into a nullable situation and
 * keeps the combo text for the header. It then returns a closure that builds a ReportLista, writes
 * both filters, and loads sorted DTOs from the matching controller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas.Controladores;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Igrejas.Relatorios;
using System;
using System.Linq;

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports
{
    /// <summary>Movable property of a church (or all) in the situation chosen.</summary>
    public class FormRelatorioPatrimonioBensMoveis : FormRelatorioIgreja
    {
        private readonly ELLEVIO.UI.Shared.IDXSearchLookUpEditController<ClsIgrejaDto> _igreja;
        private readonly ComboBoxEdit cboSituacao;

        public FormRelatorioPatrimonioBensMoveis(IReportViewer viewer) : base(viewer, "Patrimônio - bens móveis", 160)
        {
            _igreja = Igreja(16);
            cboSituacao = Campo("Situação", Opcoes("TODAS", "ATIVO", "VENDIDO"), 12, 60, 150);
        }

        protected override string TituloRelatorio => Text;

        protected override Func<XtraReport> Preparar()
        {
            var igreja = _igreja.GetSelectedItem();
            // Index 0 (TODAS) means no situation filter; other indexes are shifted down by one, so
            // VENDIDO at index 2 becomes PatrimonioSituacaoMovel value 1.
            var situacao = cboSituacao.SelectedIndex == 0 ? (PatrimonioSituacaoMovel?)null : (PatrimonioSituacaoMovel)(cboSituacao.SelectedIndex - 1);
            // The header prints the visible text, not the enum value.
            var filtroSituacao = cboSituacao.Text;
            return () =>
            {
                var report = new ReportLista(Logotipo, Organizacao, "Patrimônio - bens móveis", ("Numero", "Número", 200, null), ("Igreja.RazaoSocial", "Igreja", 500, null),
                    ("Discriminacao", "Discriminação", 600, null), ("Quantidade", "Quantidade", 200, "{0:n2}"), ("ValorVenal", "Valor venal", 320, "{0:n2}"));
                report.Filtro("Igreja: " + (igreja == null ? "TODAS" : igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial));
                report.Filtro("Situação: " + filtroSituacao);
                // Only the id is set on the ClsIgreja passed as the filter, and null asks for
                // every church. Rows are grouped by church id and then ordered by number.
                report.DataSource = new ControladorBensMoveis().ConsultarDto(situacao, igreja == null ? null : new ClsIgreja { IgrejaId = igreja.IgrejaId })
                    .OrderBy(x => x.Igreja?.IgrejaId).ThenBy(x => x.Numero).ToList();
                return report;
            };
        }
    }

    /// <summary>Real estate of a church (or all) in the situation chosen.</summary>
    public class FormRelatorioPatrimonioBensImoveis : FormRelatorioIgreja
    {
        private readonly ELLEVIO.UI.Shared.IDXSearchLookUpEditController<ClsIgrejaDto> _igreja;
        private readonly ComboBoxEdit cboSituacao;

        public FormRelatorioPatrimonioBensImoveis(IReportViewer viewer) : base(viewer, "Patrimônio - bens imóveis", 160)
        {
            _igreja = Igreja(16);
            // The options after TODAS must follow the order of PatrimonioSituacaoImovel, since the
            // index minus one is cast to it.
            cboSituacao = Campo("Situação", Opcoes("TODAS", "ALIENADO", "DEMANDA JUDICIAL", "HIPOTECADO", "EM PAGAMENTO", "PENHORADO", "QUITADO", "OUTROS"), 12, 60, 150);
        }

        protected override string TituloRelatorio => Text;

        protected override Func<XtraReport> Preparar()
        {
            var igreja = _igreja.GetSelectedItem();
            // Uses the same shift as for movable property: QUITADO at index 6 becomes value 5, and
            // TODAS gives null.
            var situacao = cboSituacao.SelectedIndex == 0 ? (PatrimonioSituacaoImovel?)null : (PatrimonioSituacaoImovel)(cboSituacao.SelectedIndex - 1);
            var filtroSituacao = cboSituacao.Text;
            return () =>
            {
                var report = new ReportLista(Logotipo, Organizacao, "Patrimônio - bens imóveis", ("PatrimonioId", "Código", 150, "{0:000000}"), ("Igreja.RazaoSocial", "Igreja", 520, null),
                    ("LocalizacaoMunicipio.Nome", "Município", 400, null), ("Propriedade", "Propriedade", 200, null), ("TipoImovel", "Tipo", 250, null), ("Situacao", "Situação", 300, null));
                report.Filtro("Igreja: " + (igreja == null ? "TODAS" : igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial));
                report.Filtro("Situação: " + filtroSituacao);
                // Rows are ordered by church id and then by code; items without a church have a
                // null key and come first.
                report.DataSource = new ControladorBensImoveis().ConsultarDto(situacao, igreja == null ? null : new ClsIgreja { IgrejaId = igreja.IgrejaId }, null)
                    .OrderBy(x => x.Igreja?.IgrejaId).ThenBy(x => x.PatrimonioId).ToList();
                return report;
            };
        }
    }
}
