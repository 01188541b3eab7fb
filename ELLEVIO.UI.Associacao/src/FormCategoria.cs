using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public class FormCategoria : FormCadastroGrid<Categoria>
    {
        public FormCategoria() : base("Categorias")
        {
            Coluna("CategoriaId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 300);
            Coluna("ValorMensalidade", "Mensalidade", 100, "n2");
            Coluna("Percentagem", "Percentual", 80, "n1");
            Coluna("ValorBoleto", "Valor boleto", 100, "n2");
            Coluna("DiasPorSemana", "Dias/semana", 80);
        }

        protected override IEnumerable<Categoria> Consultar() => new ControladorCategoria().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCategoriaNovo(id, modo, this);

        protected override object ObterId(Categoria item) => item.CategoriaId;

        protected override void Excluir(Categoria item) => new ControladorCategoria().Excluir(item);
    }
}
