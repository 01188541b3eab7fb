/*
 * Opens the product form modally: empty to insert a new product, reporting its id and whether data
 * changed, or on an existing id to edit it, reporting nothing.
 */
using ELLEVIO.Business;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque.Servicos
{
    public sealed class TelaCadastroProduto : ITelaCadastro
    {
        public object Id { get; private set; }

        public bool Mostrar()
        {
            // A null id with ModoTela.Incluir opens the form empty to register a new product.
            using (var form = new FormProdutoNovo(null, ModoTela.Incluir, null))
            {
                form.ShowDialog();
                // Id and DadosModificados are read after the dialog closes but before the using
                // block disposes the form.
                Id = form.Id;
                return form.DadosModificados;
            }
        }

        public void Mostrar(object id)
        {
            using (var form = new FormProdutoNovo(id, ModoTela.Alterar, null))
            {
                form.ShowDialog();
            }
        }
    }
}
