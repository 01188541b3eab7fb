/*
 * Lists EPI handouts in a grid and opens FormConsumoEPINovo for editing. It passes along the
 * product registration screen, the stock query screen and the preferences it received. Reads and
 * deletes go through ControladorConsumoEpi.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Protective equipment (EPI) handed out to employees, the latest first.
    /// </summary>
    public class FormConsumoEPI : FormCadastroGrid<ConsumoEpi>
    {
        /// <summary>
        /// Kept only to hand on to each editor that CriarEditor creates.
        /// </summary>
        private readonly ITelaCadastro _telaCadastroProduto;
        private readonly ITelaConsulta<SaldoEstoqueDto> _telaConsultaEstoque;
        private readonly IPreferencias _preferencias;

        public FormConsumoEPI(ITelaCadastro telaCadastroProduto, ITelaConsulta<SaldoEstoqueDto> telaConsultaEstoque, IPreferencias preferencias, IReportViewer reportViewer)
            : base("Controle de EPI's")
        {
            _telaCadastroProduto = telaCadastroProduto;
            _telaConsultaEstoque = telaConsultaEstoque;
            _preferencias = preferencias;
            // Six-digit padding, so 7 shows as 000007.
            Coluna("Id", "Código", 60, "{0:000000}");
            Coluna("NumeroControle", "Nº controle", 90);
            Coluna("Data", "Data", 90);
            Coluna("Funcionario.RazaoSocial", "Funcionário", 250);
            Coluna("Responsavel.RazaoSocial", "Responsável", 250);
            Coluna("Observacoes", "Observações", 250);
        }

        /// <summary>
        /// Returns the rows in the controller's order, with no sorting here.
        /// </summary>
        protected override IEnumerable<ConsumoEpi> Consultar() => new ControladorConsumoEpi().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormConsumoEPINovo(id, modo, this, _telaCadastroProduto, _telaConsultaEstoque, _preferencias);

        protected override object ObterId(ConsumoEpi item) => item.Id;

        protected override void Excluir(ConsumoEpi item)
        {
            // The grid row is not deleted directly: the record is reloaded by Id, and that freshly
            // loaded entity is passed to Excluir.
            var controlador = new ControladorConsumoEpi();
            controlador.Excluir(controlador.Consultar(item.Id));
        }
    }
}
