/*
 * Edits one PatrimonioProducao: Popular copies the record into text fields and combos,
 * PopularEntidade reads them back, and Validar requires only the name and the three choice lists.
 * Most combos store the option index plus one as the enum value, while the colour combo stores the
 * index as it is, so the order of every option list is tied to its enum.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Asset editor; the asset is saved under the logged-in branch.
    /// </summary>
    public class FormPatrimonioNovo : FormEdicaoProducao
    {
        private readonly TextEdit txtPatrimonioId, txtNome, txtNumeroInterno, txtPlaca, txtChassis, txtModelo, txtFabricante, txtAnoFabricacao,
            txtVidaUtil, txtDataAquisicao, txtValorAquisicao, txtMarcador;
        private readonly ComboBoxEdit cboTipo, cboTipoMaquina, cboCor, cboImplemento;
        private readonly MemoEdit txtObservacoes;

        public FormPatrimonioNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Patrimônio", 640, 390)
        {
            txtPatrimonioId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(60), 90, 16, 350);
            txtNumeroInterno = Campo("Número interno", Texto(20), 448, 16, 180);
            cboTipo = Campo("Tipo", Opcoes("MÁQUINA", "VEÍCULO", "SILO", "PIVÔ", "BENFEITORIA", "ESTAÇÃO METEOROLÓGICA"), 12, 60, 200);
            // The index plus one is the TipoMaquina value, so this list must follow the enum
            // order.
            cboTipoMaquina = Campo("Tipo de máquina", Opcoes("ADUBADOR", "ARADO", "CAMINHÃO", "COLHEITADEIRA", "OUTRO", "VEÍCULO DE PASSEIO",
                "PULVERIZADOR", "SEMEADEIRA", "TRATOR", "VAGÃO"), 220, 60, 200);
            // Here NÃO is index 0 and SIM is index 1, the reverse of the own-machine combo of the
            // maintenance editor; Popular and PopularEntidade map true to index 1.
            cboImplemento = Campo("Implemento", Opcoes("NÃO", "SIM"), 428, 60, 200);
            txtPlaca = Campo("Placa", Texto(7), 12, 104, 100);
            txtChassis = Campo("Chassis", Texto(30), 120, 104, 200);
            // The index itself is the CorVeiculo value, with no offset, so NÃO INFORMADA is value
            // 0.
            cboCor = Campo("Cor predominante", Opcoes("NÃO INFORMADA", "AMARELA", "AZUL", "BEGE", "BRANCA", "CINZA", "DOURADA", "GRENÁ", "LARANJA", "MARROM",
                "PRATA", "PRETA", "ROSA", "ROXA", "VERDE", "VERMELHA", "FANTASIA"), 328, 104, 300);
            txtModelo = Campo("Modelo", Texto(40), 12, 148, 200);
            txtFabricante = Campo("Fabricante", Texto(40), 220, 148, 200);
            // The d format takes whole numbers; both fields are read back with ToIntOrZero.
            txtAnoFabricacao = Campo("Ano de fabricação", Numero("d"), 428, 148, 95);
            txtVidaUtil = Campo("Vida útil (anos)", Numero("d"), 533, 148, 95);
            txtDataAquisicao = Campo("Data de aquisição", Data(), 12, 192, 120);
            txtValorAquisicao = Campo("Valor de aquisição", Numero(), 140, 192, 120);
            txtMarcador = Campo("Marcador (km/horas)", Numero("n1"), 268, 192, 120);
            txtObservacoes = Campo("Observações", new MemoEdit { Height = 80 }, 12, 236, 616);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new PatrimonioProducao();

        /// <summary>
        /// Loads every asset and picks the one with the id, giving null when none matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorPatrimonio().Consultar().FirstOrDefault(x => x.PatrimonioId == id);

        protected override void Salvar(object entidade) => new ControladorPatrimonio().Salvar((PatrimonioProducao)entidade);

        public override void Popular()
        {
            var e = (PatrimonioProducao)Entidade;
            txtPatrimonioId.EditValue = e.PatrimonioId;
            txtNome.EditValue = e.Nome;
            txtNumeroInterno.EditValue = e.NumeroInterno;
            // The enum value minus one gives the index, e.g. a Tipo of 2 selects VEÍCULO.
            cboTipo.SelectedIndex = (int)e.Tipo - 1;
            cboTipoMaquina.SelectedIndex = (int)e.TipoMaquina - 1;
            cboImplemento.SelectedIndex = e.Implemento ? 1 : 0;
            txtPlaca.EditValue = e.Placa;
            txtChassis.EditValue = e.Chassis;
            // No offset here, matching the colour mapping in PopularEntidade.
            cboCor.SelectedIndex = (int)e.CorPredominante;
            txtModelo.EditValue = e.Modelo;
            txtFabricante.EditValue = e.Fabricante;
            txtAnoFabricacao.EditValue = e.AnoFabricacao;
            txtVidaUtil.EditValue = e.VidaUtil;
            txtDataAquisicao.EditValue = e.DataAquisicao;
            txtValorAquisicao.EditValue = e.ValorAquisicao;
            txtMarcador.EditValue = e.Marcador;
            txtObservacoes.EditValue = e.Observacoes;
        }

        public override void PopularEntidade()
        {
            var e = (PatrimonioProducao)Entidade;
            e.Nome = txtNome.Text;
            e.NumeroInterno = txtNumeroInterno.Text;
            e.Tipo = (TipoPatrimonio)(cboTipo.SelectedIndex + 1);
            e.TipoMaquina = (TipoMaquina)(cboTipoMaquina.SelectedIndex + 1);
            e.Implemento = cboImplemento.SelectedIndex == 1;
            e.Placa = txtPlaca.Text;
            e.Chassis = txtChassis.Text;
            e.CorPredominante = (CorVeiculo)cboCor.SelectedIndex;
            e.Modelo = txtModelo.Text;
            e.Fabricante = txtFabricante.Text;
            // Empty numeric fields become 0, and an empty acquisition date becomes null.
            e.AnoFabricacao = txtAnoFabricacao.EditValue.ToIntOrZero();
            e.VidaUtil = txtVidaUtil.EditValue.ToIntOrZero();
            e.DataAquisicao = txtDataAquisicao.EditValue.ToDateTimeOrNull();
            e.ValorAquisicao = txtValorAquisicao.EditValue.ToDecimalOrZero();
            e.Marcador = txtMarcador.EditValue.ToDecimalOrZero();
            e.Observacoes = txtObservacoes.Text;
        }

        public override void LimparCampos()
        {
            foreach (var texto in Controls.OfType<TextEdit>()) texto.EditValue = null;
            txtPatrimonioId.EditValue = 0;
            // All four combos start at their first option, so a new asset is a MÁQUINA of type
            // ADUBADOR, not an implement, with colour NÃO INFORMADA.
            cboTipo.SelectedIndex = cboTipoMaquina.SelectedIndex = cboImplemento.SelectedIndex = cboCor.SelectedIndex = 0;
        }

        public override bool Validar()
        {
            // Only the name and a choice in each combo are required; an index check fails when its
            // combo has no selection, as with a stored Tipo of 0, which maps to -1.
            return Exigir(!string.IsNullOrEmpty(txtNome.Text), "Informe o nome.", txtNome)
                && Exigir(cboTipo.SelectedIndex >= 0, "Informe o tipo.", cboTipo)
                && Exigir(cboTipoMaquina.SelectedIndex >= 0, "Informe o tipo de máquina.", cboTipoMaquina)
                && Exigir(cboCor.SelectedIndex >= 0, "Informe a cor predominante.", cboCor);
        }
    }
}
