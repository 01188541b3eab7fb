/*
 * Lists the cash titles of the logged branch issued between two fixed dates, showing either
 * inflows or outflows. The combo box is the single switch: its change handler sets _classificacao
 * and reloads. AtualizarAsync builds its filter from that value, and Imprimir builds the printed
 * heading from it. SetarTelaAtiva only moves the combo, so it goes through the same handler. Each
 * load replaces both the grid source and Dados, and the report prints Dados, so printing shows the
 * rows of the last successful load.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros.Servicos;
using ELLEVIO.UI.Financeiro.Interfaces;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Cash entries of a period: the inflows or the outflows issued in it, entered here one by
    /// one (the entry screen switches this screen to the side it saved), changed, deleted and
    /// printed.
    /// </summary>
    public class FormTituloLancamentosDoCaixa : FormGrade<TituloDto>, ITelaLancamentosDoCaixa
    {
        private readonly IReportViewer _reportViewer;
        private readonly IPreferencias _preferencias;
        /// <summary>
        /// Index 0 means ENTRADAS (Recebimento) and index 1 means SAÍDAS (Pagamento). The change
        /// handler and SetarTelaAtiva both rely on this order.
        /// </summary>
        private readonly ComboBoxEdit cboClassificacao = new ComboBoxEdit { Width = 140 };
        private readonly DateTime _dataInicial;
        private readonly DateTime _dataFinal;
        /// <summary>
        /// Starts as Recebimento to agree with SelectedIndex 0, which is set before the change
        /// handler is attached.
        /// </summary>
        private Classificacao _classificacao = Classificacao.Recebimento;

        public FormTituloLancamentosDoCaixa(DateTime dataInicial, DateTime dataFinal, IReportViewer reportViewer, IPreferencias preferencias)
            : base($"Lançamentos do caixa de {dataInicial:dd/MM/yyyy} até {dataFinal:dd/MM/yyyy}", () => null)
        {
            _dataInicial = dataInicial;
            _dataFinal = dataFinal;
            _reportViewer = reportViewer;
            _preferencias = preferencias;
            Coluna("DataEmissao", "Data", 80, "dd/MM/yyyy");
            Coluna("Pessoa.RazaoSocial", "Pessoa", 260);
            Coluna("NumeroTitulo", "Nº do título", 100);
            Coluna("Documento.Nome", "Documento", 120);
            Coluna("Historico", "Histórico", 260);
            Coluna("Valor", "Valor", 100, "n2");
            Coluna("Situacao", "Situação", 80);

            // With the text editor disabled, only the two listed items can be chosen, so
            // SelectedIndex is always 0 or 1 after the constructor.
            cboClassificacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboClassificacao.Properties.Items.AddRange(new object[] { "ENTRADAS", "SAÍDAS" });
            // Set before the handler below is attached, so building the form runs no query.
            cboClassificacao.SelectedIndex = 0;
            cboClassificacao.SelectedIndexChanged += async (s, e) =>
            {
                // Any index other than 0 is read as Pagamento.
                _classificacao = cboClassificacao.SelectedIndex == 0 ? Classificacao.Recebimento : Classificacao.Pagamento;
                await AtualizarAsync();
            };
            // New entries take their side from the button pressed, not from the combo. Alterar and
            // Consultar pass the side currently shown.
            Botao("Nova &entrada", (s, e) => Editar(null, ModoTela.Incluir, Classificacao.Recebimento), 100);
            Botao("Nova &saída", (s, e) => Editar(null, ModoTela.Incluir, Classificacao.Pagamento), 100);
            Botao("&Alterar", (s, e) => Editar(Exigir(), ModoTela.Alterar, _classificacao));
            Botao("C&onsultar", (s, e) => Editar(Exigir(), ModoTela.Consulta, _classificacao));
            Botao("E&xcluir", async (s, e) =>
            {
                var titulo = Exigir();
                // Exigir can yield null; the short-circuit means the confirmation is only asked
                // when a row is selected.
                if (titulo == null || CustomMessageBox.Instance.ShowQuestionMessage("Confirma a exclusão do lançamento selecionado?", "Excluir") != DialogResult.Yes) return;
                await ExecutarAsync(() => new ComandoExcluirTitulo().Executar(titulo.TituloId));
            });
            Botao("&Imprimir", (s, e) => Imprimir());
            // Uses the right edge of the rightmost control already in the button panel, so it must
            // run after the last Botao call. For example, a rightmost Right of 500 puts the combo
            // at x 512, y 9.
            var ultimo = pnlBotoes.Controls.Cast<Control>().Max(c => c.Right);
            cboClassificacao.Location = new Point(ultimo + 12, 9);
            pnlBotoes.Controls.Add(cboClassificacao);
        }

        public void SetarTelaAtiva(Classificacao classificacao)
        {
            // Any classification other than Recebimento selects SAÍDAS. A change of index runs the
            // SelectedIndexChanged handler, which updates _classificacao and reloads.
            cboClassificacao.SelectedIndex = classificacao == Classificacao.Recebimento ? 0 : 1;
        }

        private void Editar(TituloDto titulo, ModoTela modo, Classificacao classificacao)
        {
            // Alterar and Consulta without a selected row do nothing; only Incluir opens with no
            // title.
            if (titulo == null && modo != ModoTela.Incluir) return;
            // The using block disposes the dialog once ShowDialog returns.
            using (var tela = new FormTituloNovoAvulso(titulo?.TituloId, modo, this, classificacao, _preferencias, new TelaCadastroPessoa(), 0, this))
            {
                tela.ShowDialog(this);
            }
        }

        private void Imprimir()
        {
            // For example, Pagamento gives "SAÍDAS DO CAIXA".
            var titulo = (_classificacao == Classificacao.Recebimento ? "ENTRADAS" : "SAÍDAS") + " DO CAIXA";
            var report = new ReportLancamentosDoCaixa(_preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial, titulo, $"PERÍODO: {_dataInicial:dd/MM/yyyy} ATÉ {_dataFinal:dd/MM/yyyy}") { DataSource = Dados };
            _reportViewer.Show(report, "Lançamentos do caixa", true);
        }

        public override async System.Threading.Tasks.Task AtualizarAsync()
        {
            // Every situation is listed; only the branch, the side and the issue-date range
            // restrict the rows.
            var filtro = new FiltroRelatorioTitulo
            {
                FilialId = FilialSingleton.Instancia.FilialLogada.FilialId,
                Classificacao = _classificacao == Classificacao.Recebimento ? FiltroClassificacaoTitulo.Recebimento : FiltroClassificacaoTitulo.Pagamento,
                Situacao = FiltroSituacaoTitulo.Todos,
                DataEmissaoInicio = _dataInicial,
                DataEmissaoFinal = _dataFinal
            };
            // An exception is caught below, so FinalizarOperacao is reached on failure as well.
            IniciarOperacao();
            try
            {
                // Runs the query off the UI thread. It is sorted by issue date ascending and
                // materialized with ToList inside the task, so enumeration does not happen on the
                // UI thread.
                var dados = await System.Threading.Tasks.Task.Run(() => new ConsultaTitulos().ConsultarComFiltro(filtro).OrderBy(x => x.DataEmissao).ToList());
                grdDados.DataSource = dados;
                grdDados.RefreshDataSource();
                // Cleared, not appended to, so the printed rows match the grid.
                Dados.Clear();
                Dados.AddRange(dados);
            }
            catch (Exception ex)
            {
                // On failure the grid and Dados keep the previous load.
                TratadorDeErro.Instancia.Tratar(ex);
            }
            FinalizarOperacao();
        }

        private class ReportLancamentosDoCaixa : ReportListagem
        {
            public ReportLancamentosDoCaixa(Image logotipo, string filial, string titulo, string filtro) : base(logotipo, filial, titulo, filtro)
            {
                // Each distinct issue date gets its own "DATA:" group heading, formatted
                // day/month/year.
                Agrupar("DataEmissao", "DATA:", "dd/MM/yyyy");
                Coluna("PESSOA", "Pessoa.RazaoSocial", 260);
                Coluna("Nº DO TÍTULO", "NumeroTitulo", 100);
                Coluna("HISTÓRICO", "Historico", 210);
                Coluna("VALOR", "Valor", 100, "n2", true);
            }
        }
    }
}
