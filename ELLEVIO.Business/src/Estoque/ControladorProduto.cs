/*
 * Stores and reads products. Consultar returns products with brand, unit and category loaded, and
 * ConsultarPorEANGTIN filters that query. Salvar replaces the three references with their ids,
 * stamps audit data with the current user and saves. NCM lookups and the last-purchase-price
 * refresh go to RepositorioProduto.
 */
using ELLEVIO.Dal;
using ELLEVIO.Dal.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Interfaces;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorProduto : IControlador<Produto>
    {
        public IQueryable<Produto> Consultar()
        {
            return EllevioContext.Default().Produtos
                .Include(p => p.Marca)
                .Include(p => p.UnidadeMedida)
                .Include(p => p.Categoria);
        }

        public void Excluir(Produto entidade)
        {
            using (var db = EllevioContext.Default())
            {
                db.Entry(entidade).State = EntityState.Deleted;
                db.SaveChanges();
            }
        }

        public void Salvar(Produto entidade)
        {
            using (var db = EllevioContext.Default())
            {
                // A blank or whitespace-only code is stored as null rather than as empty text.
                if (string.IsNullOrWhiteSpace(entidade.CodigoInterno))
                {
                    entidade.CodigoInterno = null;
                }

                // Categoria, Marca and UnidadeMedida must all be set; their ids are copied and the
                // references cleared so attaching the product does not also insert or update them.
                entidade.CategoriaId = entidade.Categoria.CategoriaProdutoId;
                entidade.MarcaId = entidade.Marca.MarcaId;
                entidade.UnidadeMedidaId = entidade.UnidadeMedida.UnidadeMedidaId;
                entidade.Categoria = null;
                entidade.Marca = null;
                entidade.UnidadeMedida = null;

                entidade.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                // Id 0 inserts; any other id updates.
                EntityState estado = entidade.ProdutoId == 0 ? EntityState.Added : EntityState.Modified;

                db.Entry(entidade).State = estado;
                db.SaveChanges();
            }
        }        

        public IList<int> ObterListaDeNCMCadastrados(IList<int> listaNCMs)
        {
            return new RepositorioProduto().ObterListaDeNCMCadastrados(listaNCMs);
        }

        /// <summary>
        /// First product with this barcode, or null when none matches.
        /// </summary>
        public Produto ConsultarPorEANGTIN(string eangtin)
        {
            return Consultar().Where(x => x.EANGTIN == eangtin).FirstOrDefault();
        }

        public void AtualizarUltimoPrecoDeCompra()
        {
            new RepositorioProduto().AtualizarPrecoDeCompra();
        }
    }
}
