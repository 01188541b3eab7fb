/*
 * Edits one vehicle within the FormEdicao flow. Popular copies the entity into five text fields,
 * PopularEntidade copies four of them back, and the code field stays read-only because the form
 * never writes the id. Only the name is required.
 */
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public class FormVeiculoNovo : FormEdicao
    {
        private readonly DevExpress.XtraEditors.TextEdit txtVeiculoId, txtNome, txtPlaca, txtCapacidade, txtMotorista;

        public FormVeiculoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Veículo", 480, 250)
        {
            txtVeiculoId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(80), 12, 60, 456);
            // Placa and Capacidade share the row at y 104, with Capacidade starting at x 120, just
            // right of the 100-px Placa box.
            txtPlaca = Campo("Placa", Texto(8), 12, 104, 100);
            txtCapacidade = Campo("Capacidade", Texto(4), 120, 104, 80);
            txtMotorista = Campo("Motorista", Texto(80), 12, 148, 456);
            // The numeric mask with n0 keeps capacity to whole numbers, on top of the MaxLength of
            // four set by Texto(4).
            txtCapacidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtCapacidade.Properties.Mask.EditMask = "n0";
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Veiculo();

        /// <summary>
        /// Loads every vehicle and picks the id in memory; FirstOrDefault yields null when no
        /// vehicle has that id.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorVeiculo().Consultar().FirstOrDefault(x => x.VeiculoId == id);

        protected override void Salvar(object entidade) => new ControladorVeiculo().Salvar((Veiculo)entidade);

        public override void Popular()
        {
            var e = (Veiculo)Entidade;
            txtVeiculoId.EditValue = e.VeiculoId;
            txtNome.EditValue = e.Nome;
            txtPlaca.EditValue = e.Placa;
            txtCapacidade.EditValue = e.Capacidade;
            txtMotorista.EditValue = e.Motorista;
        }

        public override void PopularEntidade()
        {
            var e = (Veiculo)Entidade;
            e.Nome = txtNome.Text;
            e.Placa = txtPlaca.Text;
            // Capacity is read from EditValue, not Text, so the masked value is converted with
            // ToIntOrZero without its display formatting.
            e.Capacidade = txtCapacidade.EditValue.ToIntOrZero();
            e.Motorista = txtMotorista.Text;
        }

        public override void LimparCampos()
        {
            txtVeiculoId.EditValue = 0;
            txtNome.EditValue = string.Empty;
            txtPlaca.EditValue = string.Empty;
            txtCapacidade.EditValue = 0;
            txtMotorista.EditValue = string.Empty;
        }

        public override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome do veículo.", txtNome);
    }
}
