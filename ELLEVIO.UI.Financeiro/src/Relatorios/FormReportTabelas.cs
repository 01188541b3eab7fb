/*
 * Simple listings of financial lookup tables. FormReportTabela<T> takes a query and two sort keys
 * from each subclass and adds an order choice. In Gerar it runs the query, asks the subclass for
 * an empty report and binds the sorted rows to it. Subclasses describe their columns through
 * Listagem, which builds one shared nested report type from (title, field, width) tuples.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Listing of a financial table, in code or alphabetical order.</summary>
    public abstract class FormReportTabela<T> : FormRelatorioFinanceiro
    {
        private readonly ComboBoxEdit cboOrdem;
        /// <summary>
        /// Called on every Gerar, so each report reads the table afresh.
        /// </summary>
        private readonly Func<IEnumerable<T>> _consulta;
        /// <summary>
        /// Sort keys: _codigo is used for the CÓDIGO option and _nome for ALFABÉTICA.
        /// </summary>
        private readonly Func<T, int> _codigo;
        private readonly Func<T, string> _nome;

        protected FormReportTabela(IReportViewer reportViewer, Image logotipo, string filial, string titulo, Func<IEnumerable<T>> consulta, Func<T, int> codigo, Func<T, string> nome)
            : base(reportViewer, logotipo, filial, titulo)
        {
            _consulta = consulta;
            _codigo = codigo;
            _nome = nome;
            cboOrdem = Opcoes("Ordem", 200, "CÓDIGO", "ALFABÉTICA");
        }

        /// <summary>
        /// Each subclass returns a new report from Listagem, and Gerar then sets its DataSource.
        /// </summary>
        protected abstract ReportListagem CriarReport();

        protected override XtraReport Gerar()
        {
            // Materialized once so that either ordering sorts the same list.
            var dados = _consulta().ToList();
            var report = CriarReport();
            // Index 0 sorts by code and any other index by name. OrderBy is stable, so rows with
            // equal keys keep their query order.
            report.DataSource = cboOrdem.SelectedIndex == 0 ? dados.OrderBy(_codigo).ToList() : dados.OrderBy(_nome).ToList();
            return report;
        }

        protected ReportListagem Listagem(string titulo, params (string Titulo, string Campo, float Largura)[] colunas) => new ReportTabela(_logotipo, _filial, titulo, colunas);

        private class ReportTabela : ReportListagem
        {
            public ReportTabela(Image logotipo, string filial, string titulo, (string Titulo, string Campo, float Largura)[] colunas) : base(logotipo, filial, titulo)
            {
                // Fields ending in Id get the format 000, so code 7 prints as 007 and 1234 stays
                // 1234. Dotted paths such as GrupoResultado.Nome bind to a property of the nested
                // object.
                foreach (var coluna in colunas) Coluna(coluna.Titulo, coluna.Campo, coluna.Largura, coluna.Campo.EndsWith("Id") ? "000" : null);
            }
        }
    }

    public class FormReportGrupoResultado : FormReportTabela<GrupoResultado>
    {
        public FormReportGrupoResultado(IReportViewer reportViewer, Image logotipo, string filial)
            : base(reportViewer, logotipo, filial, "Relatório de grupos de resultado", () => new ControladorGrupoResultado().Consultar().ToList(), x => x.GrupoResultadoId, x => x.Nome) { }

        protected override ReportListagem CriarReport() => Listagem("GRUPOS DE RESULTADO", ("CÓDIGO", "GrupoResultadoId", 70), ("NOME", "Nome", 500));
    }

    public class FormReportCentroResultado : FormReportTabela<CentroResultado>
    {
        public FormReportCentroResultado(IReportViewer reportViewer, Image logotipo, string filial)
            : base(reportViewer, logotipo, filial, "Relatório de centros de resultado", () => new ControladorCentroResultado().Consultar().ToList(), x => x.CentroResultadoId, x => x.Nome) { }

        protected override ReportListagem CriarReport() => Listagem("CENTROS DE RESULTADO", ("CÓDIGO", "CentroResultadoId", 70), ("IDENTIFICADOR", "Identificador", 110), ("NOME", "Nome", 300), ("GRUPO", "GrupoResultado.Nome", 200), ("ENCERRADO", "Encerrado", 80));
    }

    public class FormReportHistorico : FormReportTabela<Historico>
    {
        public FormReportHistorico(IReportViewer reportViewer, Image logotipo, string filial)
            : base(reportViewer, logotipo, filial, "Relatório de históricos bancários", () => new ControladorHistorico().Consultar().ToList(), x => x.HistoricoId, x => x.Nome) { }

        protected override ReportListagem CriarReport() => Listagem("HISTÓRICOS BANCÁRIOS", ("CÓDIGO", "HistoricoId", 70), ("NOME", "Nome", 500), ("CHEQUE EMITIDO", "ChequeEmitido", 100));
    }

    public class FormReportDocumento : FormReportTabela<Documento>
    {
        public FormReportDocumento(IReportViewer reportViewer, Image logotipo, string filial)
            : base(reportViewer, logotipo, filial, "Relatório de documentos", () => new ControladorDocumento().Consultar().ToList(), x => x.DocumentoId, x => x.Nome) { }

        protected override ReportListagem CriarReport() => Listagem("DOCUMENTOS", ("CÓDIGO", "DocumentoId", 70), ("NOME", "Nome", 400), ("TIPO (LCDPR)", "TipoDocumentoLcdpr", 200));
    }
}
