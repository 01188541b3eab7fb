/*
 * Lists agricultural activities in a grid and adds a button that prints the focused activity's
 * sheet. The constructor receives the registration, stock lookup, preference and viewer services.
 * The grid keeps only what it passes to each editor and uses for printing. The overrides supply
 * the query, the editor, the key and the delete call.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Agricultural activities of the plantings, the latest first. "Imprimir ficha" prints the
    /// activity sheet of the selected one with its inputs, machines and people.
    /// </summary>
    public class FormAtividade : FormCadastroGrid<Atividade>
    {
        /// <summary>
        /// These screens are not used by the grid itself; they are passed to every
        /// FormAtividadeNovo.
        /// </summary>
        private readonly ITelaCadastro _telaCadastroPessoa, _telaCadastroProduto;
        private readonly ITelaConsulta<SaldoEstoqueDto> _telaConsultaEstoque;
        private readonly IPreferencias _preferencias;
        private readonly IReportViewer _reportViewer;

        public FormAtividade(ITelaCadastro telaCadastroPessoa, ITelaCadastro telaCadastroProduto, ITelaConsulta<SaldoEstoqueDto> telaConsultaEstoque,
            IPreferencias preferencias, IReportViewer reportViewer) : base("Atividades")
        {
            _telaCadastroPessoa = telaCadastroPessoa;
            _telaCadastroProduto = telaCadastroProduto;
            _telaConsultaEstoque = telaConsultaEstoque;
            _preferencias = preferencias;
            _reportViewer = reportViewer;
            Coluna("AtividadeId", "Código", 60, "{0:000000}");
            Coluna("NumeroControle", "Nº controle", 90);
            Coluna("Data", "Data", 90);
            Coluna("Tipo", "Tipo", 90);
            Coluna("Fase", "Fase", 130);
            Coluna("Operacao", "Operação", 130);
            Coluna("Plantio.Descricao", "Plantio", 220);
            Coluna("AreaAplicadaEmHectares", "Área aplicada (ha)", 110, "{0:n2}");

            var pnlAcoes = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            var btnFicha = new SimpleButton { Text = "Imprimir &ficha", Size = new Size(120, 26), Location = new Point(8, 7) };
            btnFicha.Click += btnFicha_Click;
            pnlAcoes.Controls.Add(btnFicha);
            Controls.Add(pnlAcoes);
        }

        /// <summary>
        /// Latest date first. Activities on the same date are ordered by higher id first.
        /// </summary>
        protected override IEnumerable<Atividade> Consultar() => new ControladorAtividade().Consultar().OrderByDescending(x => x.Data).ThenByDescending(x => x.AtividadeId);

        protected override Form CriarEditor(object id, ModoTela modo) =>
            new FormAtividadeNovo(id, modo, this, _telaCadastroPessoa, _telaCadastroProduto, _telaConsultaEstoque, _preferencias);

        protected override object ObterId(Atividade item) => item.AtividadeId;

        protected override void Excluir(Atividade item) => new ControladorAtividade().Excluir(item);

        private async void btnFicha_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is Atividade atividade))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione um registro.");
                return;
            }

            try
            {
                // The activity is read again by id on a pool thread, and the sheet prints that
                // result rather than the grid row.
                var ficha = await Task.Run(() => new ControladorAtividade().Consultar(atividade.AtividadeId));
                var relatorio = new ReportFichaAtividade(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial);
                // The report takes a list, so the single activity is wrapped in a one-item list.
                relatorio.DataSource = new List<Atividade> { ficha };
                _reportViewer.Show(relatorio, "Ficha de atividade", true);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
