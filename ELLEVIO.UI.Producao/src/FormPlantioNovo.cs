/*
 * Edits one Plantio, whose season, crop, area and harvested product are each chosen from a search
 * lookup. CarregarDependenciasAsync fetches the four lists on a worker thread, and
 * PopularDependencias must run afterwards to hand them to the lookups. Popular sets each lookup by
 * id, PopularEntidade stores the selected objects back on the entity, and Validar requires all
 * four plus a description.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Planting editor: the season, crop, area and the product harvested from it.
    /// </summary>
    public class FormPlantioNovo : FormEdicaoProducao
    {
        private readonly TextEdit txtPlantioId, txtDescricao, txtAreaPlantada;
        private readonly SearchLookUpEdit ctlSafra, ctlCultura, ctlArea, ctlProduto;
        private readonly IDXSearchLookUpEditController<Safra> LookupSafra;
        private readonly IDXSearchLookUpEditController<Cultura> LookupCultura;
        private readonly IDXSearchLookUpEditController<Area> LookupArea;
        private readonly IDXSearchLookUpEditController<Produto> LookupProduto;
        /// <summary>
        /// Null until CarregarDependenciasAsync has finished; read only by PopularDependencias.
        /// </summary>
        private List<Safra> _listaSafra;
        private List<Cultura> _listaCultura;
        private List<Area> _listaArea;
        private List<Produto> _listaProduto;

        public FormPlantioNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Plantio", 500, 340)
        {
            txtPlantioId = Campo("Código", Codigo(), 12, 16, 70);
            txtDescricao = Campo("Descrição", Texto(60), 90, 16, 398);
            LookupSafra = Lookup<Safra>("Safra", 12, 60, 476, x => x.SafraId, x => x.Nome, out ctlSafra, 3);
            LookupCultura = Lookup<Cultura>("Cultura", 12, 104, 476, x => x.CulturaId, x => x.Nome, out ctlCultura, 3);
            LookupArea = Lookup<Area>("Área", 12, 148, 476, x => x.AreaId, x => x.Nome, out ctlArea, 3);
            LookupProduto = Lookup<Produto>("Produto", 12, 192, 476, x => x.ProdutoId, x => x.Descricao, out ctlProduto);
            // The planted area is optional: Validar does not check it, and an empty value is saved
            // as 0.
            txtAreaPlantada = Campo("Área plantada (ha)", Numero(), 12, 236, 120);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new Plantio();

        /// <summary>
        /// Loads every planting and picks the one with the id, giving null when none matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorPlantio().Consultar().FirstOrDefault(x => x.PlantioId == id);

        protected override void Salvar(object entidade) => new ControladorPlantio().Salvar((Plantio)entidade);

        public override Task CarregarDependenciasAsync()
        {
            return Task.Run(() =>
            {
                // Seasons with the latest start date come first and the other lists are
                // alphabetical; only active products are offered.
                _listaSafra = new ControladorSafra().Consultar().OrderByDescending(x => x.DataInicial).ToList();
                _listaCultura = new ControladorCultura().Consultar().OrderBy(x => x.Nome).ToList();
                _listaArea = new ControladorArea().Consultar().OrderBy(x => x.Nome).ToList();
                _listaProduto = new ControladorProduto().Consultar().Where(x => x.Ativo).OrderBy(x => x.Descricao).ToList();
            });
        }

        public override void PopularDependencias()
        {
            // Needs the lists loaded by CarregarDependenciasAsync; before that they are null.
            LookupSafra.UpdateDataSource(_listaSafra);
            LookupCultura.UpdateDataSource(_listaCultura);
            LookupArea.UpdateDataSource(_listaArea);
            LookupProduto.UpdateDataSource(_listaProduto);
        }

        public override void Popular()
        {
            var e = (Plantio)Entidade;
            txtPlantioId.EditValue = e.PlantioId;
            txtDescricao.EditValue = e.Descricao;
            // The lookups take the stored ids here, while PopularEntidade reads back whole
            // selected objects.
            ctlSafra.EditValue = e.SafraId;
            ctlCultura.EditValue = e.CulturaId;
            ctlArea.EditValue = e.AreaId;
            ctlProduto.EditValue = e.ProdutoId;
            txtAreaPlantada.EditValue = e.AreaPlantadaEmHectares;
        }

        public override void PopularEntidade()
        {
            var e = (Plantio)Entidade;
            e.Descricao = txtDescricao.Text;
            // GetSelectedItem gives the object behind the lookup's value; Validar requires each of
            // these four to be non-null.
            e.Safra = LookupSafra.GetSelectedItem();
            e.Cultura = LookupCultura.GetSelectedItem();
            e.Area = LookupArea.GetSelectedItem();
            e.Produto = LookupProduto.GetSelectedItem();
            e.AreaPlantadaEmHectares = txtAreaPlantada.EditValue.ToDecimalOrZero();
        }

        public override void LimparCampos()
        {
            txtPlantioId.EditValue = 0;
            // The chained assignment sets every other editor to null; only the code is reset to 0.
            txtDescricao.EditValue = ctlSafra.EditValue = ctlCultura.EditValue = ctlArea.EditValue = ctlProduto.EditValue = txtAreaPlantada.EditValue = null;
        }

        public override bool Validar()
        {
            // Chained with &&, so only the first missing field is reported, in the order
            // description, season, crop, area, product.
            return Exigir(!string.IsNullOrEmpty(txtDescricao.Text), "Informe a descrição.", txtDescricao)
                && Exigir(LookupSafra.GetSelectedItem() != null, "Informe a safra.", ctlSafra)
                && Exigir(LookupCultura.GetSelectedItem() != null, "Informe a cultura.", ctlCultura)
                && Exigir(LookupArea.GetSelectedItem() != null, "Informe a área.", ctlArea)
                && Exigir(LookupProduto.GetSelectedItem() != null, "Informe o produto.", ctlProduto);
        }
    }
}
