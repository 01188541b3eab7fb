/*
 * Shows titles chosen by a filter control, with a second grid holding the settlements of the
 * focused title. The mode fixes the filter's classification and the classification of new titles.
 * The person id both presets the filter and is handed to the entry dialogs. Applying the filter,
 * or confirming a settlement, reloads through AtualizarAsync. That method loads the filter's
 * account list once, queries, and then refreshes the settlements grid. Moving focus in the main
 * grid refreshes only the settlements grid.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros.Servicos;
using ELLEVIO.UI.Financeiro.Controls;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Payables, receivables or the titles of one person: the filtered titles on top and the
    /// settlements of the focused title below; from here titles are entered, changed, deleted,
    /// settled and their mirror printed.
    /// </summary>
    public class FormTituloMestreDetalhe : FormGrade<TituloDto>
    {
        /// <summary>
        /// Decides the filter's classification and whether a new title's side is fixed or asked.
        /// </summary>
        private readonly ModoVisualizacaoTitulos _modo;
        /// <summary>
        /// Passed to the filter and to both entry dialogs.
        /// </summary>
        private readonly int _pessoaId;
        private readonly MenusModuloFinanceiro _menus;
        private readonly FiltroDeTitulosUserControl ctlFiltro = new FiltroDeTitulosUserControl { Dock = DockStyle.Top };
        /// <summary>
        /// Shows the settlements of the focused title; it is filled only by MostrarBaixas.
        /// </summary>
        private readonly GridControl grdBaixas = new GridControl { Dock = DockStyle.Bottom, Height = 160 };
        private readonly GridView gridViewBaixas = new GridView();

        public FormTituloMestreDetalhe(ModoVisualizacaoTitulos modo, int pessoaId, IReportViewer reportViewer, MenusModuloFinanceiro menus)
            : base("Títulos", () => null)
        {
            _modo = modo;
            _pessoaId = pessoaId;
            _menus = menus;
            ctlFiltro.PessoaId = pessoaId;
            // ContasPagar gives Pagamento and ContasReceber gives Recebimento; any other mode
            // shows both sides.
            ctlFiltro.Classificacao = modo == ModoVisualizacaoTitulos.ContasPagar ? FiltroClassificacaoTitulo.Pagamento : modo == ModoVisualizacaoTitulos.ContasReceber ? FiltroClassificacaoTitulo.Recebimento : FiltroClassificacaoTitulo.Todos;
            ctlFiltro.AplicarFiltro += async s => await AtualizarAsync();
            // The view and the control are linked both ways so the grid displays through this
            // view.
            grdBaixas.MainView = gridViewBaixas;
            gridViewBaixas.GridControl = grdBaixas;
            gridViewBaixas.OptionsBehavior.Editable = false;
            // With auto-populate off, only the columns added below appear, whatever properties
            // BaixaDto has.
            gridViewBaixas.OptionsBehavior.AutoPopulateColumns = false;
            // Each tuple is field, caption, width and display format; a null format leaves the
            // column's default display.
            foreach (var (campo, titulo, largura, formato) in new[] { ("DataBaixa", "Data da baixa", 90, "dd/MM/yyyy"), ("ValorDaBaixa", "Valor", 90, "n2"), ("Juros", "Juros", 80, "n2"), ("Descontos", "Descontos", 80, "n2"), ("ContaBancaria", "Conta bancária", 200, null), ("Documento", "Documento", 100, null), ("Favorecido", "Favorecido", 200, null) })
            {
                var coluna = new GridColumn { FieldName = campo, Caption = titulo, Width = largura, Visible = true };
                if (formato != null) coluna.DisplayFormat.FormatString = formato;
                gridViewBaixas.Columns.Add(coluna);
            }
            // Docked controls are laid out from the back of the z-order forward. grdBaixas is sent
            // back last, so it takes the bottom edge first; the filter then takes the top. The
            // main grid, brought to the front, is laid out after both.
            Controls.Add(grdBaixas);
            Controls.Add(ctlFiltro);
            ctlFiltro.SendToBack();
            grdBaixas.SendToBack();
            grdDados.BringToFront();
            // Only the settlements grid is refreshed on focus change; no query runs.
            gridView1.FocusedRowChanged += (s, e) => MostrarBaixas();

            Coluna("FilialId", "Filial", 45, "000");
            Coluna("Pessoa.RazaoSocial", "Pessoa", 250);
            Coluna("NumeroTitulo", "Nº do título", 100);
            Coluna("DescricaoParcela", "Parcela", 60);
            Coluna("DataEmissao", "Emissão", 80, "dd/MM/yyyy");
            Coluna("DataVencimento", "Vencimento", 80, "dd/MM/yyyy");
            Coluna("Valor", "Valor", 90, "n2");
            Coluna("ValorEmAberto", "Em aberto", 90, "n2");
            Coluna("Situacao", "Situação", 80);
            Coluna("Classificacao", "Classificação", 90);
            Coluna("Historico", "Histórico", 250);

            Botao("&Incluir", (s, e) => Editar(null, ModoTela.Incluir));
            Botao("&Parcelado", (s, e) => Parcelado());
            Botao("&Alterar", (s, e) => Editar(Exigir(), ModoTela.Alterar));
            Botao("C&onsultar", (s, e) => Editar(Exigir(), ModoTela.Consulta));
            Botao("&Excluir", btnExcluir_Click);
            Botao("&Baixar", btnBaixar_Click);
            Botao("E&spelho", async (s, e) => { var titulo = Exigir(); if (titulo != null) await _menus.AcionarRotinaRelatorioEspelhoLancamento(titulo); });
            Botao("&Fechar", (s, e) => Close());
        }

        /// <summary>Classification used for a new title: the one of the screen, or asked when it shows both.</summary>
        private Model.Classificacao? ClassificacaoDoNovo()
        {
            if (_modo == ModoVisualizacaoTitulos.ContasPagar) return Model.Classificacao.Pagamento;
            if (_modo == ModoVisualizacaoTitulos.ContasReceber) return Model.Classificacao.Recebimento;
            // Asked only when the screen shows both sides. Any answer other than Yes, including
            // closing the box, gives Pagamento.
            var resposta = CustomMessageBox.Instance.ShowQuestionMessage("O novo título é a receber?\n(Sim: a receber   Não: a pagar)", "Novo título");
            return resposta == DialogResult.Yes ? Model.Classificacao.Recebimento : Model.Classificacao.Pagamento;
        }

        private void Editar(TituloDto titulo, ModoTela modo)
        {
            if (titulo == null && modo != ModoTela.Incluir) return;
            // An existing title keeps its own classification, and the question is asked only for a
            // new one. ClassificacaoDoNovo never returns null, so Value cannot fail here.
            var classificacao = titulo?.Classificacao ?? ClassificacaoDoNovo();
            using (var tela = new FormTituloNovoAvulso(titulo?.TituloId, modo, this, classificacao.Value, _menus.Preferencias, new TelaCadastroPessoa(), _pessoaId, null))
            {
                tela.ShowDialog(this);
            }
        }

        private void Parcelado()
        {
            // Parcelled entry always starts a new title, so its side comes from the mode or the
            // question.
            using (var tela = new FormTituloNovoMultiplo(null, ModoTela.Incluir, this, ClassificacaoDoNovo().Value, new TelaCadastroPessoa(), _pessoaId))
            {
                tela.ShowDialog(this);
            }
        }

        private async void btnExcluir_Click(object sender, EventArgs e)
        {
            var titulo = Exigir();
            // Nothing selected means nothing to delete.
            if (titulo == null) return;
            if (CustomMessageBox.Instance.ShowQuestionMessage("Confirma a exclusão do título selecionado?", "Excluir") != DialogResult.Yes) return;
            await ExecutarAsync(() => new ComandoExcluirTitulo().Executar(titulo.TituloId));
        }

        private async void btnBaixar_Click(object sender, EventArgs e)
        {
            var titulo = Exigir();
            if (titulo == null) return;
            // A settled title is refused with a warning, so the settlement dialog opens only for
            // open titles.
            if (titulo.Situacao == SituacaoTitulo.Quitado)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O título já está quitado.");
                return;
            }

            using (var tela = new FormTituloBaixa(titulo))
            {
                // Reloads only when the dialog ends with OK; a cancelled settlement leaves the
                // grids as they were.
                if (tela.ShowDialog(this) == DialogResult.OK) await AtualizarAsync();
            }
        }

        private void MostrarBaixas()
        {
            // With no focused title, or a title without settlements, an empty list is bound so the
            // lower grid clears rather than showing the previous title's settlements.
            grdBaixas.DataSource = Selecionado?.Baixas?.ToList() ?? new List<BaixaDto>();
            grdBaixas.RefreshDataSource();
        }

        public override async Task AtualizarAsync()
        {
            IniciarOperacao();
            // The filter is marked busy for the whole load and released after the catch, so it is
            // released on failure too.
            ctlFiltro.Ocupado = true;
            try
            {
                // The filter's account list must be set before its Filtro is read.
                if (ctlFiltro.Contas == null) ctlFiltro.Contas = await Task.Run(() => new ControladorConta().Consultar().ToList());
                // Read on the UI thread before Task.Run, and captured by the query lambda.
                var filtro = ctlFiltro.Filtro;
                // Rows are ordered by due date ascending.
                var dados = await Task.Run(() => new ConsultaTitulos().ConsultarComFiltro(filtro).OrderBy(x => x.DataVencimento).ToList());
                grdDados.DataSource = dados;
                grdDados.RefreshDataSource();
                // Called explicitly after rebinding so the settlements match whichever row is
                // focused in the new data.
                MostrarBaixas();
            }
            catch (Exception ex)
            {
                // On failure the grids keep their previous contents.
                TratadorDeErro.Instancia.Tratar(ex);
            }
            ctlFiltro.Ocupado = false;
            FinalizarOperacao();
        }
    }
}
