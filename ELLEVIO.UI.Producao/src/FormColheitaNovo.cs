/*
 * Edits one harvest load. Plantings and people are loaded on a worker thread and bound to three
 * lookups, with storage place and driver sharing one person list. Popular and PopularEntidade move
 * values between the entity and the controls. Changes to the gross weight and discounts drive
 * AtualizarPesos, which fills the read-only net weight and sack fields through the model's own
 * calculation. Validar allows saving only with a date, a planting, a storage place, a driver and a
 * positive gross weight.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// One harvest load: planting, where it was stored, the driver and truck, and the weights
    /// (the net weight and 60 kg sacks follow the gross weight and discounts).
    /// </summary>
    public class FormColheitaNovo : FormEdicaoProducao
    {
        private readonly TextEdit txtColheitaId, txtData, txtRomaneio, txtPlaca, txtPesoBruto, txtDescontos, txtPesoLiquido, txtSacas;
        private readonly SearchLookUpEdit ctlPlantio, ctlLocal, ctlMotorista;
        private readonly IDXSearchLookUpEditController<Plantio> LookupPlantio;
        private readonly IDXSearchLookUpEditController<Pessoa> LookupLocal, LookupMotorista;
        private List<Plantio> _listaPlantio;
        /// <summary>
        /// One list feeds both the storage place and the driver lookups, so the same people can be
        /// chosen for either.
        /// </summary>
        private List<Pessoa> _listaPessoa;

        public FormColheitaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Produção (colheita)", 560, 300)
        {
            txtColheitaId = Campo("Código", Codigo(), 12, 16, 70);
            txtData = Campo("Data", Data(), 90, 16, 110);
            txtRomaneio = Campo("Romaneio", Texto(20), 208, 16, 120);
            LookupPlantio = Lookup<Plantio>("Plantio", 12, 60, 536, x => x.PlantioId, x => x.Descricao, out ctlPlantio);
            LookupLocal = Lookup<Pessoa>("Local de armazenagem", 12, 104, 536, x => x.PessoaId, x => x.RazaoSocial, out ctlLocal);
            LookupMotorista = Lookup<Pessoa>("Motorista", 12, 148, 430, x => x.PessoaId, x => x.RazaoSocial, out ctlMotorista);
            txtPlaca = Campo("Placa", Texto(7), 448, 148, 100);
            txtPesoBruto = Campo("Peso bruto (kg)", Numero(), 12, 192, 120);
            txtDescontos = Campo("Descontos (kg)", Numero(), 140, 192, 120);
            txtPesoLiquido = Campo("Peso líquido (kg)", Numero(), 268, 192, 120);
            txtSacas = Campo("Sacas (60 kg)", Numero("n0"), 396, 192, 120);
            // Net weight and sacks are derived only: the user can't type them, and PopularEntidade
            // never copies them back.
            txtPesoLiquido.Properties.ReadOnly = txtSacas.Properties.ReadOnly = true;
            // Any change to the gross weight or discounts recomputes the derived fields, including
            // changes made by Popular or LimparCampos.
            txtPesoBruto.EditValueChanged += (s, e) => AtualizarPesos();
            txtDescontos.EditValueChanged += (s, e) => AtualizarPesos();
        }

        protected override Control PrimeiroCampo => txtData;

        protected override object NovaEntidade() => new Colheita();

        protected override object ConsultarEntidade(int id) => new ControladorColheita().Consultar().FirstOrDefault(x => x.ColheitaId == id);

        protected override void Salvar(object entidade) => new ControladorColheita().Salvar((Colheita)entidade);

        private void AtualizarPesos()
        {
            // A throwaway Colheita makes the form show exactly what the model's PesoLiquido and
            // PesoLiquidoEmSacas give for these inputs. Blanks count as zero, and this object is
            // never saved.
            var colheita = new Colheita { PesoBruto = txtPesoBruto.EditValue.ToDecimalOrZero(), Descontos = txtDescontos.EditValue.ToDecimalOrZero() };
            txtPesoLiquido.EditValue = colheita.PesoLiquido;
            txtSacas.EditValue = colheita.PesoLiquidoEmSacas;
        }

        public override Task CarregarDependenciasAsync()
        {
            return Task.Run(() =>
            {
                // Both queries run one after the other in the same worker task, so both lists are
                // set once the task completes.
                _listaPlantio = new ControladorPlantio().Consultar().OrderBy(x => x.Descricao).ToList();
                _listaPessoa = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
            });
        }

        public override void PopularDependencias()
        {
            LookupPlantio.UpdateDataSource(_listaPlantio);
            LookupLocal.UpdateDataSource(_listaPessoa);
            LookupMotorista.UpdateDataSource(_listaPessoa);
        }

        public override void Popular()
        {
            var e = (Colheita)Entidade;
            txtColheitaId.EditValue = e.ColheitaId;
            txtData.EditValue = e.Data;
            txtRomaneio.EditValue = e.Romaneio;
            // The lookups select by key here, while PopularEntidade writes back the selected
            // objects instead of ids.
            ctlPlantio.EditValue = e.PlantioId;
            ctlLocal.EditValue = e.LocalArmazenagemId;
            ctlMotorista.EditValue = e.MotoristaId;
            txtPlaca.EditValue = e.PlacaVeiculo;
            txtPesoBruto.EditValue = e.PesoBruto;
            txtDescontos.EditValue = e.Descontos;
        }

        public override void PopularEntidade()
        {
            var e = (Colheita)Entidade;
            e.Data = txtData.EditValue.ToDateTime();
            e.Romaneio = txtRomaneio.Text;
            e.Plantio = LookupPlantio.GetSelectedItem();
            e.LocalArmazenagem = LookupLocal.GetSelectedItem();
            e.Motorista = LookupMotorista.GetSelectedItem();
            e.PlacaVeiculo = txtPlaca.Text;
            e.PesoBruto = txtPesoBruto.EditValue.ToDecimalOrZero();
            e.Descontos = txtDescontos.EditValue.ToDecimalOrZero();
        }

        public override void LimparCampos()
        {
            // Clears every TextEdit held directly in Controls, which also triggers the weight
            // recalculation.
            foreach (var texto in Controls.OfType<TextEdit>()) texto.EditValue = null;
            Limpar(ctlPlantio, ctlLocal, ctlMotorista);
            // Set after the loop, so a new record shows code zero instead of a blank.
            txtColheitaId.EditValue = 0;
        }

        public override bool Validar()
        {
            // Checks run in order and stop at the first failure. Discounts, plate and romaneio are
            // optional, and a blank or zero gross weight is refused.
            return Exigir(txtData.EditValue.IsDateTime(), "Informe a data.", txtData)
                && Exigir(LookupPlantio.GetSelectedItem() != null, "Informe o plantio.", ctlPlantio)
                && Exigir(LookupLocal.GetSelectedItem() != null, "Informe o local de armazenagem.", ctlLocal)
                && Exigir(LookupMotorista.GetSelectedItem() != null, "Informe o motorista.", ctlMotorista)
                && Exigir(txtPesoBruto.EditValue.ToDecimalOrZero() > 0, "Informe o peso bruto.", txtPesoBruto);
        }
    }
}
