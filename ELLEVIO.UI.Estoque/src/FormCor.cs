/*
 * Lists colours sorted by description. Add or edit opens FormCorNovo with the row's CorId. Each
 * query or delete uses a new ControladorCor, and the query loads every colour before sorting in
 * memory.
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
    public class FormCor : FormCadastroGrid<Cor>
    {
        public FormCor() : base("Cores", true, "CorId|Código|000", "Descricao|Descrição") { }

        protected override IEnumerable<Cor> Consultar() => new ControladorCor().Consultar().OrderBy(x => x.Descricao);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCorNovo(id, modo, this);

        protected override object ObterId(Cor linha) => linha.CorId;

        protected override void Excluir(Cor linha) => new ControladorCor().Excluir(linha);
    }
}
