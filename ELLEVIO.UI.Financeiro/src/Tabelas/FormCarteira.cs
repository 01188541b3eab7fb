/*
 * Registry screens for collection portfolios. The list keeps only portfolios of the current branch
 * or with no bank account. The editor places the assignor's fields in pairs and binds three
 * reference fields to lists. Those lists start empty and are filled by CarregarDependenciasAsync,
 * so the same list instances must stay in use.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Bank collection portfolios (the assignor's data printed on slips and remittance files).</summary>
    public class FormCarteira : FormCadastroFinanceiro<ClsCarteira>
    {
        /// <summary>
        /// The branch whose portfolios the grid shows; it is read each time Consultar runs.
        /// </summary>
        private readonly Filial _filial;

        public FormCarteira(Filial filial) : base("Carteiras de cobrança", new ControladorCarteira())
        {
            _filial = filial;
            Coluna("CarteiraId", "Código", 70, "{0:000}");
            Coluna("CedenteCodigoBanco", "Banco", 60, "{0:000}");
            Coluna("CedenteNumeroCarteira", "Carteira", 70);
            Coluna("CedenteNome", "Cedente", 300);
            Coluna("CedenteContaBancariaAgencia", "Agência", 80);
            Coluna("CedenteContaBancariaNumero", "Conta", 100);
        }

        /// <summary>
        /// Every portfolio is loaded, then filtered in memory: one with a null ContaBancaria is
        /// always kept, and any other only if its account's FilialId matches.
        /// </summary>
        protected override IEnumerable<ClsCarteira> Consultar() => new ControladorCarteira().Consultar().ToList().Where(x => x.ContaBancaria == null || x.ContaBancaria.FilialId == _filial.FilialId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCarteiraNovo(id, modo, this);

        protected override object ObterId(ClsCarteira item) => item.CarteiraId;
    }

    public class FormCarteiraNovo : FormRegistroNovo<ClsCarteira>
    {
        /// <summary>
        /// These lists are handed to Referencia in the constructor and filled afterwards. Replacing
        /// them instead of adding to them would leave the fields bound to the empty lists.
        /// </summary>
        private readonly List<Municipio> _municipios = new List<Municipio>();
        private readonly List<ContaBancaria> _contas = new List<ContaBancaria>();
        private readonly List<Historico> _historicos = new List<Historico>();

        public FormCarteiraNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Carteira de cobrança", new ControladorCarteira(), "CarteiraId", 620)
        {
            Chave();
            Opcao("CedenteTipo", "Tipo do cedente", 230);
            // Each AoLado sits between two field calls, so the fields appear in pairs, here type
            // and CPF/CNPJ.
            AoLado();
            Texto("CedenteCpfCnpj", "CPF/CNPJ do cedente", 18, 234);
            Texto("CedenteNome", "Nome do cedente", 60);
            Texto("CedenteEndereco", "Endereço", 60, 230);
            AoLado();
            // The fields marked obrigatorio: false (bairro, the check digits, the modality and the
            // document type) are the only ones not marked as required.
            Texto("CedenteBairro", "Bairro", 40, 234, obrigatorio: false);
            Referencia("CedenteMunicipio", "Município", _municipios, "MunicipioId", largura: 230);
            AoLado();
            Texto("CedenteCep", "CEP", 9, 234);
            Numero("CedenteCodigoBanco", "Código do banco");
            AoLado();
            Texto("CedenteConvenio", "Convênio", 20, 160);
            Numero("CedenteDigitoConvenio", "Dígito do convênio");
            AoLado();
            Texto("CedenteNumeroCarteira", "Número da carteira", 5, 160);
            Texto("CedenteContaBancariaAgencia", "Agência", 10, 160);
            AoLado();
            Texto("CedenteContaBancariaDigitoAgencia", "Dígito da agência", 2, 160, obrigatorio: false);
            Texto("CedenteContaBancariaNumero", "Conta", 20, 160);
            AoLado();
            Texto("CedenteContaBancariaDigitoConta", "Dígito da conta", 2, 160, obrigatorio: false);
            Texto("CedenteModalidadeCarteira", "Modalidade da carteira", 5, 160, obrigatorio: false);
            AoLado();
            Texto("CedenteTipoDocumento", "Tipo de documento", 5, 160, obrigatorio: false);
            // Offers every bank account loaded below, with no filtering by branch.
            Referencia("ContaBancaria", "Conta bancária", _contas, "ContaId", largura: 230);
            AoLado();
            Referencia("Historico", "Histórico", _historicos, "HistoricoId", largura: 234);
        }

        /// <summary>
        /// Runs the three queries one after another on a thread-pool thread and appends their
        /// results to the bound lists there.
        /// </summary>
        public override async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                _municipios.AddRange(new ControladorMunicipio().Consultar().ToList());
                _contas.AddRange(new ControladorContaBancaria().Consultar().ToList());
                _historicos.AddRange(new ControladorHistorico().Consultar().ToList());
            });
        }
    }
}
