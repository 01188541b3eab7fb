/*
 * Opens the stock module's screens and reports from menu actions, using the preferences, parent
 * form and report viewer given to the constructor. Registration screens and the CSV tool open as
 * non-modal MDI children of the parent form. Report filter screens open as modal dialogs and
 * receive the preferences and viewer. The product report and the movement record report load their
 * data on a background thread, then pass it to the shared report viewer. The company logo and
 * legal name in those two reports come from the preferences.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Estoque.Ferramentas;

namespace ELLEVIO.UI.Estoque
{
    public class MenusModuloEstoque : IAcionadorDeMenus
    {
        /// <summary>
        /// Supplies the logo and legal name printed in report headers, and is passed on to each
        /// report filter form.
        /// </summary>
        public IPreferencias Preferencias { get; private set; }
        /// <summary>
        /// Obtém o form mãe onde os menus serão exibidos
        /// </summary>
        public Form FormParent { get; private set; }

        /// <summary>
        /// Obtém o visualizador de relatórios que será exibido
        /// </summary>
        public IReportViewer ReportViewer { get; private set; }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="MenusModuloEstoque"/>.
        /// </summary>
        public MenusModuloEstoque(IPreferencias preferencias, Form parent, IReportViewer reportViewer)
        {
            // Nothing here checks for null, so a missing dependency only fails when a menu action
            // uses it.
            Preferencias = preferencias;
            FormParent = parent;
            ReportViewer = reportViewer;
        }

        public void AcionarMenuCategorias()
        {
            // Setting MdiParent before Show makes the form open inside the parent window. Each
            // call creates a new instance, so repeated clicks open extra copies.
            new FormCategoriaProduto { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuMarcas()
        {
            new FormMarca { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuUnidadesDeMedida()
        {
            new FormUnidadeMedida { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuProdutos()
        {
            new FormProduto { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuDepositos()
        {
            new FormDeposito { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuConversoesUnidadeMedida()
        {
            new FormConversaoUnidadeMedida { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuNCM_IBPT()
        {
            new FormNCM_IBPT { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuCores()
        {
            new FormCor { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuTamanhos()
        {
            new FormTamanho { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuGradesDeProdutos()
        {
            new FormGradeProduto { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuMovimentacaoDeEstoque(ITelaCadastro telaCadastroPessoa, ITelaCadastro telaCadastroProduto)
        {
            // Passes this instance to the movement screen along with the two registration screens
            // it is given.
            new FormMovimentoEstoque(telaCadastroPessoa, telaCadastroProduto, this) { MdiParent = FormParent }.Show();
        }

        public void AcionarMenuSaldosDoEstoque()
        {
            new FormConsultaEstoque { MdiParent = FormParent }.Show();
        }

        public async Task AcionarMenuRelatorioFichaMovimentacaoEstoque(int movimentoId)
        {
            // The query runs on a thread-pool thread so the UI does not freeze. The await then
            // resumes before the report is built and shown.
            MovimentoEstoque movimento = await Task.Run(() =>
            {
                var controlador = new ControladorMovimentoEstoque();
                return controlador.Consultar(movimentoId);
            });

            var relatorio = new ReportFichaMovimentacaoEstoque(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial);
            // The report binds to a collection, so the single record is wrapped in a one-element
            // list.
            relatorio.DataSource = new List<MovimentoEstoque> { movimento };
            // The 000000 format pads the id to six digits, so 42 shows as 000042.
            ReportViewer.Show(relatorio, $"Ficha de movimento de estoque: {movimentoId:000000}", true);
        }

        public void AcionarMenuRelatorioEstoqueAtual()
        {
            // ShowDialog blocks the menu call until the filter dialog is closed.
            FormRelatorioEstoqueAtual frmRelatorio = new FormRelatorioEstoqueAtual(Preferencias, ReportViewer);
            frmRelatorio.ShowDialog();
        }

        public void AcionarMenuRelatorioEstoqueAtualPorLocalizacao()
        {
            FormRelatorioEstoqueAtualPorLocalizacao frmRelatorio = new FormRelatorioEstoqueAtualPorLocalizacao(Preferencias, ReportViewer);
            frmRelatorio.ShowDialog();
        }

        public void AcionarMenuRelatorioMovimentoEstoque()
        {
            // A form shown with ShowDialog is not disposed when it closes. The using block
            // disposes it after the dialog returns.
            using (FormRelatorioMovimentacaoEstoque form = new FormRelatorioMovimentacaoEstoque(ReportViewer, Preferencias))
            {
                form.ShowDialog();
                form.Close();
            }
        }

        public void AcionarMenuRelatorioMovimentacaoDeItem()
        {
            using (FormRelatorioMovimentacaoItem form = new FormRelatorioMovimentacaoItem(Preferencias, ReportViewer))
            {
                form.ShowDialog();
                form.Close();
            }
        }

        public void AcionarMenuRelatorioMovimentacaoPorDeposito()
        {
            using (FormRelatorioMovimentacaoDeposito form = new FormRelatorioMovimentacaoDeposito(Preferencias, ReportViewer))
            {
                form.ShowDialog();
                form.Close();
            }
        }

        public async Task AcionarMenuRelatorioProdutos()
        {
            List<Produto> produtos = await Task.Run(() =>
            {
                var controlador = new ControladorProduto();
                // Sorts by description, using the category name as a tie-breaker. A product whose
                // Categoria is null would throw inside ThenBy.
                return controlador.Consultar()
                    .OrderBy(p => p.Descricao)
                    .ThenBy(p => p.Categoria.Nome)
                    .ToList();
            });

            var relatorio = new ReportProdutos(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial);
            relatorio.DataSource = produtos;
            ReportViewer.Show(relatorio, $"Relatório de produtos", true);
        }

        public void AcionarMenuFerramentaCadastroCSV()
        {
            // Opens like the registration screens: non-modal and inside the parent window.
            new FormCadastroProdutoCSV { MdiParent = FormParent }.Show();
        }
    }
}
