/*
 * Lists product grid entries sorted by grid code, each showing its product, colour and size
 * descriptions. Add or edit opens FormGradeProdutoNovo with the GradeProdutoId. Query and delete
 * each build a new ControladorGradeProduto, and the query loads all entries before sorting in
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
    public class FormGradeProduto : FormCadastroGrid<GradeProduto>
    {
        public FormGradeProduto() : base("Grade de produtos", true, "GradeProdutoId|Código|000", "CodigoGrade|Código da grade",
            "Produto.Descricao|Produto", "Cor.Descricao|Cor", "Tamanho.Descricao|Tamanho") { }

        protected override IEnumerable<GradeProduto> Consultar() => new ControladorGradeProduto().Consultar().OrderBy(x => x.CodigoGrade);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormGradeProdutoNovo(id, modo, this);

        protected override object ObterId(GradeProduto linha) => linha.GradeProdutoId;

        protected override void Excluir(GradeProduto linha) => new ControladorGradeProduto().Excluir(linha);
    }
}
