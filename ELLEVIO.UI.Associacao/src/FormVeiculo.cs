/*
 * Lists vehicles in a FormCadastroGrid, reading full Veiculo entities through ControladorVeiculo
 * and opening FormVeiculoNovo by VeiculoId. Deletion hands the selected row itself to the
 * controller.
 */
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public class FormVeiculo : FormCadastroGrid<Veiculo>
    {
        public FormVeiculo() : base("Veículos")
        {
            // The format string pads the code to three digits, so id 7 shows as 007.
            Coluna("VeiculoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 300);
            Coluna("Placa", "Placa", 90);
            Coluna("Capacidade", "Capacidade", 80);
            Coluna("Motorista", "Motorista", 300);
        }

        protected override IEnumerable<Veiculo> Consultar() => new ControladorVeiculo().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormVeiculoNovo(id, modo, this);

        protected override object ObterId(Veiculo item) => item.VeiculoId;

        protected override void Excluir(Veiculo item) => new ControladorVeiculo().Excluir(item);
    }
}
