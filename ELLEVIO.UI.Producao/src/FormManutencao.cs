/*
 * Lists the maintenance records returned by ControladorManutencao in the shared grid and hands
 * creation, editing and deletion to the grid base. The three services given to the constructor are
 * only kept here, so that CriarEditor can pass them on to each FormManutencaoNovo it opens,
 * together with this form as the grid.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Fuelling and maintenance of the machines of the logged-in branch, the latest first.
    /// </summary>
    public class FormManutencao : FormCadastroGrid<Manutencao>
    {
        private readonly ITelaCadastro _telaCadastroProduto;
        private readonly ITelaConsulta<SaldoEstoqueDto> _telaConsultaEstoque;
        private readonly IPreferencias _preferencias;

        public FormManutencao(ITelaCadastro telaCadastroProduto, ITelaConsulta<SaldoEstoqueDto> telaConsultaEstoque, IPreferencias preferencias, IReportViewer reportViewer)
            : base("Abastecimentos e manutenções")
        {
            _telaCadastroProduto = telaCadastroProduto;
            _telaConsultaEstoque = telaConsultaEstoque;
            _preferencias = preferencias;
            // The format pads the code to six digits, so 42 shows as 000042.
            Coluna("ManutencaoId", "Código", 60, "{0:000000}");
            Coluna("NumeroControle", "Nº controle", 90);
            Coluna("Data", "Data", 90);
            Coluna("TipoManutencao", "Tipo", 100);
            // Each row is expected to fill only one of these two columns: the asset name for an
            // own machine or the typed name for a third party's one, because the editor nulls the
            // other side when it saves.
            Coluna("Patrimonio.Nome", "Máquina própria", 200);
            Coluna("NomeMaquina", "Máquina de terceiro", 180);
            Coluna("Marcador", "Marcador", 90, "{0:n1}");
            Coluna("Responsavel.RazaoSocial", "Responsável", 180);
            Coluna("TipoCusto", "Custo", 120);
        }

        /// <summary>
        /// Newest date first; records on the same date fall back to the higher code first, e.g.
        /// codes 7 and 9 on one day are listed as 9 then 7.
        /// </summary>
        protected override IEnumerable<Manutencao> Consultar() => new ControladorManutencao().Consultar().OrderByDescending(x => x.Data).ThenByDescending(x => x.ManutencaoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormManutencaoNovo(id, modo, this, _telaCadastroProduto, _telaConsultaEstoque, _preferencias);

        protected override object ObterId(Manutencao item) => item.ManutencaoId;

        protected override void Excluir(Manutencao item) => new ControladorManutencao().Excluir(item);
    }
}
