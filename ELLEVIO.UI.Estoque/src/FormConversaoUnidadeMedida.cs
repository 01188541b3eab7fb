/*
 * Lists unit-of-measure conversions ordered by ID, each showing its entry unit, operation, value
 * and exit unit. Add or edit opens FormConversaoUnidadeMedidaNovo with the row's ID. Each query or
 * delete uses a new ControladorConversaoUnidadeMedida, and the query loads every conversion before
 * sorting in memory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    public class FormConversaoUnidadeMedida : FormCadastroGrid<ConversaoUnidadeMedida>
    {
        public FormConversaoUnidadeMedida() : base("Conversões de unidades de medida", true, "ID|Código|000",
            "UnidadeEntrada.Nome|Unidade de entrada", "Operacao|Operação", "Valor|Valor|n2", "UnidadeSaida.Nome|Unidade de saída") { }

        protected override IEnumerable<ConversaoUnidadeMedida> Consultar() => new ControladorConversaoUnidadeMedida().Consultar().OrderBy(x => x.ID);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormConversaoUnidadeMedidaNovo(id, modo, this);

        protected override object ObterId(ConversaoUnidadeMedida linha) => linha.ID;

        protected override void Excluir(ConversaoUnidadeMedida linha) => new ControladorConversaoUnidadeMedida().Excluir(linha);
    }
}
