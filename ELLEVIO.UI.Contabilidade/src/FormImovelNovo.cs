/*
 * Edits a rural property. The constructor lays out the fields and three lookups,
 * CarregarDependenciasAsync fetches municipalities, countries and currencies, and
 * PopularDependencias feeds them to the lookups; Popular then fills the fields from the entity. On
 * save, Validar first requires a name, a municipality, a country, a currency and a kind of
 * exploration. PopularEntidade then writes the fields back, storing the linked objects taken from
 * the lookups.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Servicos.Lookups.Cadastro;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    /// <summary>Rural property of the LCDPR; its co-owners are kept as loaded.</summary>
    public class FormImovelNovo : FormEdicaoContabil
    {
        private readonly TextEdit txtImovelId, txtNome, txtCafir, txtCaepf, txtInscricao, txtEndereco, txtNumero, txtComplemento, txtBairro, txtCep, txtPercentual;
        private readonly ComboBoxEdit cboExploracao;
        private readonly SearchLookUpEdit ctlMunicipio, ctlPais, ctlMoeda;
        private readonly LookupMunicipio _lookupMunicipio;
        private readonly IDXSearchLookUpEditController<Pais> _lookupPais;
        private readonly IDXSearchLookUpEditController<Moeda> _lookupMoeda;
        /// <summary>
        /// These lists are filled on a worker thread by CarregarDependenciasAsync and read on the
        /// UI thread by PopularDependencias, so they exist only once loading has finished.
        /// </summary>
        private IList<Pais> _paises;
        private IList<Moeda> _moedas;

        public FormImovelNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Imóvel rural", 620, 390)
        {
            txtImovelId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(100), 94, 16, 514);
            txtCafir = Campo("CAFIR", Texto(8), 12, 60, 120);
            txtCaepf = Campo("CAEPF", Texto(14), 144, 60, 150);
            txtInscricao = Campo("Inscrição estadual", Texto(14), 306, 60, 150);
            txtEndereco = Campo("Endereço", Texto(150), 12, 104, 440);
            txtNumero = Campo("Número", Texto(6), 464, 104, 144);
            txtComplemento = Campo("Complemento", Texto(50), 12, 148, 290);
            txtBairro = Campo("Bairro", Texto(50), 314, 148, 294);
            txtCep = Campo("CEP", Texto(8), 12, 192, 110);
            // The municipality lookup loads its own data and exposes its controller through
            // LookupController, unlike the country and currency lookups built by the generic
            // Lookup helper.
            _lookupMunicipio = Municipio("Município", 134, 192, out ctlMunicipio);
            _lookupPais = Lookup<Pais>("País", 12, 236, 290, x => x.PaisId, x => x.Nome, out ctlPais);
            _lookupMoeda = Lookup<Moeda>("Moeda", 314, 236, 294, x => x.MoedaId, x => x.Descricao, out ctlMoeda);
            // The option order matters: Popular and PopularEntidade translate between the index
            // and TipoExploracao by an offset of one.
            cboExploracao = Campo("Tipo de exploração", Opcoes("Individual", "Condomínio", "Arrendamento", "Parceria", "Comodato"), 12, 280, 200);
            txtPercentual = Campo("Participação (%)", Valor(), 224, 280, 120);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Imovel { Terceiros = new List<Terceiro>() };

        protected override object ConsultarEntidade(int id) => new ControladorImovel().Consultar().FirstOrDefault(x => x.ImovelId == id);

        protected override void Salvar(object entidade) => new ControladorImovel().Salvar((Imovel)entidade);

        /// <summary>
        /// This must be awaited before PopularDependencias. The municipality load runs first, then
        /// countries and currencies are read together on a worker thread.
        /// </summary>
        public override async Task CarregarDependenciasAsync()
        {
            await _lookupMunicipio.LoadDataAsync();
            await Task.Run(() =>
            {
                // Countries are sorted by name for the list; currencies keep the order the
                // controller returns.
                _paises = new ControladorPais().Consultar().OrderBy(x => x.Nome).ToList();
                _moedas = new ControladorMoeda().Consultar().ToList();
            });
        }

        public override void PopularDependencias()
        {
            _lookupPais.UpdateDataSource(_paises);
            _lookupMoeda.UpdateDataSource(_moedas);
        }

        public override void Popular()
        {
            var e = (Imovel)Entidade;
            txtImovelId.EditValue = e.ImovelId;
            txtNome.EditValue = e.Nome;
            txtCafir.EditValue = e.CAFIR;
            txtCaepf.EditValue = e.CAEPF;
            txtInscricao.EditValue = e.InscricaoEstadual;
            txtEndereco.EditValue = e.Endereco;
            txtNumero.EditValue = e.Numero;
            txtComplemento.EditValue = e.Complemento;
            txtBairro.EditValue = e.Bairro;
            txtCep.EditValue = e.Cep;
            ctlMunicipio.EditValue = e.MunicipioId;
            ctlPais.EditValue = e.PaisId;
            ctlMoeda.EditValue = e.MoedaId;
            // An entity with TipoExploracao 3 selects index 2, "Arrendamento". A value of 0 gives
            // -1, which leaves no option chosen, and Validar then refuses it.
            cboExploracao.SelectedIndex = (int)e.TipoExploracao - 1;
            txtPercentual.EditValue = e.PercentualParticipacao;
        }

        public override void PopularEntidade()
        {
            var e = (Imovel)Entidade;
            e.Filial = FilialSingleton.Instancia.FilialLogada;
            e.Nome = txtNome.Text;
            e.CAFIR = txtCafir.Text;
            e.CAEPF = txtCaepf.Text;
            e.InscricaoEstadual = txtInscricao.Text;
            e.Endereco = txtEndereco.Text;
            e.Numero = txtNumero.Text;
            e.Complemento = txtComplemento.Text;
            e.Bairro = txtBairro.Text;
            e.Cep = txtCep.Text;
            // Stores the selected objects, not ids; Popular goes the other way and sets the ids as
            // the lookups' EditValue.
            e.Municipio = _lookupMunicipio.LookupController.GetSelectedItem();
            e.Pais = _lookupPais.GetSelectedItem();
            e.Moeda = _lookupMoeda.GetSelectedItem();
            e.TipoExploracao = (TipoExploracao)(cboExploracao.SelectedIndex + 1);
            e.PercentualParticipacao = txtPercentual.EditValue.ToDecimalOrZero();
            // A null list becomes an empty one, so the saved entity always carries a list, as
            // NovaEntidade creates it.
            e.Terceiros = e.Terceiros ?? new List<Terceiro>();
        }

        public override void LimparCampos()
        {
            foreach (var texto in new[] { txtNome, txtCafir, txtCaepf, txtInscricao, txtEndereco, txtNumero, txtComplemento, txtBairro, txtCep })
                texto.EditValue = string.Empty;
            // A new record starts with code 0, the first kind of exploration, "Individual", and a
            // full participation of 100 percent.
            txtImovelId.EditValue = 0;
            ctlMunicipio.EditValue = null;
            ctlPais.EditValue = null;
            ctlMoeda.EditValue = null;
            cboExploracao.SelectedIndex = 0;
            txtPercentual.EditValue = 100m;
        }

        public override bool Validar()
        {
            // The checks run in order and stop at the first one that fails, so only one message
            // appears per attempt.
            return Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome.", txtNome)
                && Exigir(_lookupMunicipio.LookupController.GetSelectedItem() != null, "Informe o município.", ctlMunicipio)
                && Exigir(_lookupPais.GetSelectedItem() != null, "Informe o país.", ctlPais)
                && Exigir(_lookupMoeda.GetSelectedItem() != null, "Informe a moeda.", ctlMoeda)
                && Exigir(cboExploracao.SelectedIndex >= 0, "Informe o tipo de exploração.", cboExploracao);
        }
    }
}
