/*
 * Edits one conversion on three rows: the entry unit, then the operation and value, then the exit
 * unit. Both units are picked from a single list of all units sorted by name. CarregarDependencias
 * fills that list and PopularDependencias binds it to both lookups. Loading an existing record
 * selects the units by id, and saving reads the selected unit objects back from the lookup
 * controllers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// One conversion: a quantity in the entry unit, divided or multiplied by the value, gives the
    /// quantity in the exit unit.
    /// </summary>
    public class FormConversaoUnidadeMedidaNovo : FormEdicaoEstoque<ConversaoUnidadeMedida>
    {
        private readonly IDXSearchLookUpEditController<UnidadeMedida> LookUpEntrada;
        private readonly IDXSearchLookUpEditController<UnidadeMedida> LookUpSaida;
        private readonly SearchLookUpEdit ctlEntrada;
        private readonly SearchLookUpEdit ctlSaida;
        private readonly ComboBoxEdit cboOperacao;
        private readonly TextEdit txtValor;
        /// <summary>
        /// Shared by both lookups; it stays null until CarregarDependencias runs.
        /// </summary>
        private List<UnidadeMedida> _listaUnidades;

        public FormConversaoUnidadeMedidaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base("Conversão de unidade de medida", id, modo, telaGrid)
        {
            // Starts one row down, so the first field sits at y 68 instead of 16.
            NovaLinha();
            LookUpEntrada = Lookup<UnidadeMedida>("Unidade de entrada", 400, x => x.UnidadeMedidaId, x => x.Nome, out ctlEntrada, 3);
            NovaLinha();
            // Item order matters here and in Popular and PopularEntidade: index 0 is division and
            // index 1 is multiplication. The two 196-wide boxes end at 412, in line with the
            // 400-wide lookups.
            cboOperacao = Combo("Operação", 196, "DIVISÃO", "MULTIPLICAÇÃO");
            txtValor = Numero("Valor", 196);
            NovaLinha();
            LookUpSaida = Lookup<UnidadeMedida>("Unidade de saída", 400, x => x.UnidadeMedidaId, x => x.Nome, out ctlSaida, 3);
            FinalizarLayout();
        }

        protected override Control PrimeiroCampo => ctlEntrada;

        protected override void CarregarDependencias() => _listaUnidades = new ControladorUnidadeMedida().Consultar().OrderBy(x => x.Nome).ToList();

        protected override void PopularDependencias()
        {
            LookUpEntrada.UpdateDataSource(_listaUnidades);
            LookUpSaida.UpdateDataSource(_listaUnidades);
        }

        protected override ConversaoUnidadeMedida Consultar(int id) => new ControladorConversaoUnidadeMedida().Consultar().FirstOrDefault(x => x.ID == id);

        protected override object Codigo(ConversaoUnidadeMedida e) => e.ID;

        protected override void Popular(ConversaoUnidadeMedida e)
        {
            ctlEntrada.EditValue = e.UnidadeEntrada?.UnidadeMedidaId;
            ctlSaida.EditValue = e.UnidadeSaida?.UnidadeMedidaId;
            // Any operation other than multiplication is shown as division.
            cboOperacao.SelectedIndex = e.Operacao == Operacao.Multiplicacao ? 1 : 0;
            txtValor.EditValue = e.Valor;
        }

        protected override void PopularEntidade(ConversaoUnidadeMedida e)
        {
            e.UnidadeEntrada = LookUpEntrada.GetSelectedItem();
            e.UnidadeSaida = LookUpSaida.GetSelectedItem();
            e.Operacao = cboOperacao.SelectedIndex == 1 ? Operacao.Multiplicacao : Operacao.Divisao;
            e.Valor = txtValor.EditValue.ToDecimalOrZero();
        }

        /// <summary>
        /// Checks run in screen order and stop at the first failure. The value must read above
        /// zero, so 0 or an empty box is refused.
        /// </summary>
        protected override bool Validar() =>
            Exigir(LookUpEntrada.GetSelectedItem() != null, "Informe a unidade de entrada.", ctlEntrada)
            && Exigir(txtValor.EditValue.ToDecimalOrZero() > 0, "Informe o valor.", txtValor)
            && Exigir(LookUpSaida.GetSelectedItem() != null, "Informe a unidade de saída.", ctlSaida);

        protected override void Salvar(ConversaoUnidadeMedida e) => new ControladorConversaoUnidadeMedida().Salvar(e);
    }
}
