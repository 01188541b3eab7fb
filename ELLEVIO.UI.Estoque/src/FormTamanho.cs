/*
 * Lists clothing sizes in a grid sorted by code. Rows are opened in FormTamanhoNovo by TamanhoId
 * and deleted through ControladorTamanho.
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
    public class FormTamanho : FormCadastroGrid<Tamanho>
    {
        /// <summary>
        /// The format "000" pads the code to three digits, so id 7 shows as 007.
        /// </summary>
        public FormTamanho() : base("Tamanhos", true, "TamanhoId|Código|000", "Descricao|Descrição") { }

        protected override IEnumerable<Tamanho> Consultar() => new ControladorTamanho().Consultar().OrderBy(x => x.TamanhoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormTamanhoNovo(id, modo, this);

        protected override object ObterId(Tamanho linha) => linha.TamanhoId;

        protected override void Excluir(Tamanho linha) => new ControladorTamanho().Excluir(linha);
    }
}
