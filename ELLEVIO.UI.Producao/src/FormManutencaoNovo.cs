/*
 * Edits one Manutencao: the header fields, the machine (an asset picked from a lookup, or free
 * text for a third party), the cost target and a grid of stock inputs that the + and - buttons add
 * and remove. CarregarDependenciasAsync fetches the lookup lists on a worker thread, and only
 * after that can PopularDependencias push them into the controls. Popular copies the entity into
 * the controls and PopularEntidade copies them back, both using the same index-to-enum rules for
 * the combos. HabilitarCampos keeps the enabled fields in step with the own-machine and cost
 * choices.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// One fuelling or maintenance of an own machine (an asset) or of a third party's one, the
    /// inputs taken from stock and where its cost goes (season, planting or none).
    /// </summary>
    public class FormManutencaoNovo : FormEdicaoProducao
    {
        private readonly IPreferencias _preferencias;
        private readonly TextEdit txtManutencaoId, txtNumeroControle, txtData, txtMarcador, txtNomeMaquina, txtNomeProprietario, txtPlaca, txtNomeMotorista, txtQuantidade;
        private readonly ComboBoxEdit cboTipo, cboMaquinaPropria, cboTipoCusto;
        private readonly MemoEdit txtObservacoes;
        private readonly SearchLookUpEdit ctlPatrimonio, ctlResponsavel, ctlSafra, ctlPlantio, ctlProduto, ctlDeposito;
        private readonly IDXSearchLookUpEditController<PatrimonioProducao> LookupPatrimonio;
        private readonly IDXSearchLookUpEditController<Pessoa> LookupResponsavel;
        private readonly IDXSearchLookUpEditController<Safra> LookupSafra;
        private readonly IDXSearchLookUpEditController<Plantio> LookupPlantio;
        private readonly IDXSearchLookUpEditController<Produto> LookupProduto;
        private readonly IDXSearchLookUpEditController<Deposito> LookupDeposito;
        private readonly GridControl gridInsumos;
        /// <summary>
        /// Filled by CarregarDependenciasAsync off the UI thread and read by PopularDependencias,
        /// so they stay null until the load has finished.
        /// </summary>
        private List<PatrimonioProducao> _listaPatrimonio;
        private List<Pessoa> _listaPessoa;
        private List<Safra> _listaSafra;
        private List<Plantio> _listaPlantio;
        private List<Produto> _listaProduto;
        private List<Deposito> _listaDeposito;

        public FormManutencaoNovo(object id, ModoTela modo, ITelaGrid telaGrid, ITelaCadastro telaCadastroProduto, ITelaConsulta<SaldoEstoqueDto> telaConsultaEstoque,
            IPreferencias preferencias) : base(id, modo, telaGrid, "Abastecimento / manutenção", 760, 600)
        {
            _preferencias = preferencias;
            txtManutencaoId = Campo("Código", Codigo(), 12, 16, 70);
            txtNumeroControle = Campo("Número de controle", Texto(20), 90, 16, 130);
            txtData = Campo("Data", Data(), 228, 16, 110);
            // The option index plus one is the TipoManutencao value, as Popular and
            // PopularEntidade assume; MANUTENÇÃO at index 1 is stored as 2, so the option order
            // must follow the enum.
            cboTipo = Campo("Tipo", Opcoes("ABASTECIMENTO", "MANUTENÇÃO"), 346, 16, 150);
            txtMarcador = Campo("Marcador (km/horas)", Numero("n1"), 504, 16, 120);
            // Index 0 (SIM) means an own machine; HabilitarCampos, PopularEntidade and Validar all
            // test for index 0, so the options must keep this order.
            cboMaquinaPropria = Campo("Máquina própria", Opcoes("SIM", "NÃO"), 12, 60, 100);
            LookupPatrimonio = Lookup<PatrimonioProducao>("Máquina / veículo", 120, 60, 628, x => x.PatrimonioId, x => x.Nome, out ctlPatrimonio);
            txtNomeMaquina = Campo("Máquina de terceiro", Texto(60), 12, 104, 250);
            txtNomeProprietario = Campo("Proprietário", Texto(60), 270, 104, 250);
            txtPlaca = Campo("Placa", Texto(7), 528, 104, 80);
            txtNomeMotorista = Campo("Motorista", Texto(60), 12, 148, 250);
            LookupResponsavel = Lookup<Pessoa>("Responsável", 270, 148, 478, x => x.PessoaId, x => x.RazaoSocial, out ctlResponsavel);
            // The index plus one is the TipoCusto value: 0 charges a season, 1 a planting and 2
            // nothing, which LimparCampos takes as the default.
            cboTipoCusto = Campo("Custo", Opcoes("APROPRIAR POR SAFRA", "APROPRIAR POR PLANTIO", "NÃO APROPRIAR CUSTO"), 12, 192, 180);
            LookupSafra = Lookup<Safra>("Safra", 200, 192, 270, x => x.SafraId, x => x.Nome, out ctlSafra, 3);
            LookupPlantio = Lookup<Plantio>("Plantio", 478, 192, 270, x => x.PlantioId, x => x.Descricao, out ctlPlantio);
            txtObservacoes = Campo("Observações", new MemoEdit { Height = 40 }, 12, 236, 736);

            LookupProduto = Lookup<Produto>("Insumo", 12, 300, 360, x => x.ProdutoId, x => x.Descricao, out ctlProduto);
            LookupDeposito = Lookup<Deposito>("Depósito", 380, 300, 200, x => x.DepositoId, x => x.Nome, out ctlDeposito, 3);
            txtQuantidade = Campo("Quantidade", Numero("n4"), 588, 300, 86);
            // Adds the selected product from the selected deposit to the entity's inputs; an empty
            // quantity reaches AdicionarInsumo as 0, and the preference on leaving from several
            // deposits is passed along for it to apply.
            Botao("+", 680, 300, 32, (s, e) => Executar(() => Manutencao.AdicionarInsumo(new ControladorMovimentoEstoque(), LookupProduto.GetSelectedItem(),
                LookupDeposito.GetSelectedItem(), txtQuantidade.EditValue.ToDecimalOrZero(), _preferencias.ParametroEstoquePermitirSaidaDeMultiplosDepositos), ctlProduto, txtQuantidade));
            // Removes the product of the selected grid row; with no row selected, the
            // null-conditional passes null to RemoverInsumo.
            Botao("-", 716, 300, 32, (s, e) => Executar(() => Manutencao.RemoverInsumo(LinhaSelecionada<ManutencaoInsumo>(gridInsumos)?.Produto)));
            // Each column string holds a property path, a header and an optional format separated
            // by |, e.g. the code shown with five digits.
            gridInsumos = Grade(null, 12, 328, 736, 160, "Produto.ProdutoId|Código|00000", "Produto.Descricao|Produto", "Produto.UnidadeMedida.Sigla|Unidade",
                "Deposito.Nome|Depósito", "Quantidade|Quantidade|n4");
            ConsultaEstoque(telaConsultaEstoque, ctlProduto, ctlDeposito, 12, 508);
            CadastroRapido(ctlProduto, telaCadastroProduto, false);
            // Both combos re-run HabilitarCampos, so the dependent fields switch as soon as the
            // choice changes.
            cboMaquinaPropria.SelectedIndexChanged += (s, e) => HabilitarCampos();
            cboTipoCusto.SelectedIndexChanged += (s, e) => HabilitarCampos();
        }

        /// <summary>
        /// Casts the base entity; every method below relies on it being the Manutencao created by
        /// NovaEntidade or loaded by ConsultarEntidade.
        /// </summary>
        private Manutencao Manutencao => (Manutencao)Entidade;

        protected override Control PrimeiroCampo => txtNumeroControle;

        protected override object NovaEntidade() => new Manutencao();

        /// <summary>
        /// Loads the single record by its id through the controller instead of filtering a full
        /// list as the other editors do.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorManutencao().Consultar(id);

        protected override void Salvar(object entidade) => new ControladorManutencao().Salvar((Manutencao)entidade);

        /// <summary>An own machine is picked among the assets; a third party's one is typed in.</summary>
        private void HabilitarCampos()
        {
            // In view-only mode the enabled state is left as it is.
            if (Modo == ModoTela.Consulta) return;
            bool propria = cboMaquinaPropria.SelectedIndex == 0;
            ctlPatrimonio.Enabled = propria;
            txtNomeMaquina.Enabled = txtNomeProprietario.Enabled = txtPlaca.Enabled = txtNomeMotorista.Enabled = !propria;
            // The season is enabled only for cost index 0 and the planting only for index 1, so
            // with no cost appropriation both stay disabled.
            ctlSafra.Enabled = cboTipoCusto.SelectedIndex == 0;
            ctlPlantio.Enabled = cboTipoCusto.SelectedIndex == 1;
        }

        protected override void MostrarItens() => gridInsumos.DataSource = Manutencao.BindingInsumos;

        public override Task CarregarDependenciasAsync()
        {
            return Task.Run(() =>
            {
                // Read once before the queries, so the deposit list holds only the logged-in
                // branch's deposits.
                int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
                _listaPatrimonio = new ControladorPatrimonio().Consultar().OrderBy(x => x.Nome).ToList();
                _listaPessoa = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
                // Seasons with the latest start date come first; only active products are offered
                // as inputs.
                _listaSafra = new ControladorSafra().Consultar().OrderByDescending(x => x.DataInicial).ToList();
                _listaPlantio = new ControladorPlantio().Consultar().OrderBy(x => x.Descricao).ToList();
                _listaProduto = new ControladorProduto().Consultar().Where(x => x.Ativo).OrderBy(x => x.Descricao).ToList();
                _listaDeposito = new ControladorDeposito().Consultar().Where(x => x.FilialId == filialId).OrderBy(x => x.Nome).ToList();
            });
        }

        public override void PopularDependencias()
        {
            // Must run after CarregarDependenciasAsync completes, or the lookups receive null
            // lists.
            LookupPatrimonio.UpdateDataSource(_listaPatrimonio);
            LookupResponsavel.UpdateDataSource(_listaPessoa);
            LookupSafra.UpdateDataSource(_listaSafra);
            LookupPlantio.UpdateDataSource(_listaPlantio);
            LookupProduto.UpdateDataSource(_listaProduto);
            LookupDeposito.UpdateDataSource(_listaDeposito);
        }

        public override void Popular()
        {
            var e = Manutencao;
            txtManutencaoId.EditValue = e.ManutencaoId;
            txtNumeroControle.EditValue = e.NumeroControle;
            txtData.EditValue = e.Data;
            // The enum value minus one gives the combo index, e.g. a TipoManutencao of 2 selects
            // MANUTENÇÃO.
            cboTipo.SelectedIndex = (int)e.TipoManutencao - 1;
            txtMarcador.EditValue = e.Marcador;
            cboMaquinaPropria.SelectedIndex = e.MaquinaPropria ? 0 : 1;
            // The lookups are set by id here, while PopularEntidade later reads back the selected
            // objects.
            ctlPatrimonio.EditValue = e.PatrimonioId;
            txtNomeMaquina.EditValue = e.NomeMaquina;
            txtNomeProprietario.EditValue = e.NomeProprietario;
            txtPlaca.EditValue = e.Placa;
            txtNomeMotorista.EditValue = e.NomeMotorista;
            ctlResponsavel.EditValue = e.ResponsavelId;
            cboTipoCusto.SelectedIndex = (int)e.TipoCusto - 1;
            ctlSafra.EditValue = e.CustoSafraId;
            ctlPlantio.EditValue = e.CustoPlantioId;
            txtObservacoes.EditValue = e.Observacoes;
            gridInsumos.DataSource = e.BindingInsumos;
            // Called last, once both combos hold the loaded values, because their change handlers
            // don't fire when an index stays the same.
            HabilitarCampos();
        }

        public override void PopularEntidade()
        {
            var e = Manutencao;
            bool propria = cboMaquinaPropria.SelectedIndex == 0;
            e.NumeroControle = txtNumeroControle.Text;
            e.Data = txtData.EditValue.ToDateTime();
            e.TipoManutencao = (TipoManutencao)(cboTipo.SelectedIndex + 1);
            e.Marcador = txtMarcador.EditValue.ToDecimalOrZero();
            e.MaquinaPropria = propria;
            // For an own machine the third-party text is saved as null, and for a third party the
            // asset is, so text left in a disabled field is never saved.
            e.Patrimonio = propria ? LookupPatrimonio.GetSelectedItem() : null;
            e.NomeMaquina = propria ? null : txtNomeMaquina.Text;
            e.NomeProprietario = propria ? null : txtNomeProprietario.Text;
            e.Placa = propria ? null : txtPlaca.Text;
            e.NomeMotorista = propria ? null : txtNomeMotorista.Text;
            e.Responsavel = LookupResponsavel.GetSelectedItem();
            e.TipoCusto = (TipoCusto)(cboTipoCusto.SelectedIndex + 1);
            // The season or planting is kept only when it matches the cost type, e.g. NÃO
            // APROPRIAR CUSTO (value 3) stores both as null.
            e.CustoSafra = e.TipoCusto == TipoCusto.ApropriarPorSafra ? LookupSafra.GetSelectedItem() : null;
            e.CustoPlantio = e.TipoCusto == TipoCusto.ApropriarPorPlantio ? LookupPlantio.GetSelectedItem() : null;
            e.Observacoes = txtObservacoes.Text;
        }

        public override void LimparCampos()
        {
            // Nulls every TextEdit found in the form's Controls collection; the lines below then
            // put back the defaults that can't be null.
            foreach (var texto in Controls.OfType<TextEdit>()) texto.EditValue = null;
            Limpar(ctlPatrimonio, ctlResponsavel, ctlSafra, ctlPlantio, ctlProduto, ctlDeposito);
            txtManutencaoId.EditValue = 0;
            // A new record defaults to ABASTECIMENTO on an own machine, with no cost
            // appropriation.
            cboTipo.SelectedIndex = cboMaquinaPropria.SelectedIndex = 0;
            cboTipoCusto.SelectedIndex = 2;
            // Rebinds the grid to the input list of the current entity.
            gridInsumos.DataSource = Manutencao.BindingInsumos;
            HabilitarCampos();
        }

        public override bool Validar()
        {
            bool propria = cboMaquinaPropria.SelectedIndex == 0;
            // The checks are chained with &&, so only the first failing one shows its message. The
            // machine lookup is required only for an own machine and the typed name only for a
            // third party's one; the season and the planting are required only for their own cost
            // type. The last check takes the entity, so it looks at the inputs already added with
            // the + button, not at the deposit in the lookup.
            return Exigir(txtData.EditValue.IsDateTime(), "Informe a data.", txtData)
                && Exigir(cboTipo.SelectedIndex >= 0, "Informe o tipo.", cboTipo)
                && Exigir(!propria || LookupPatrimonio.GetSelectedItem() != null, "Informe a máquina ou veículo.", ctlPatrimonio)
                && Exigir(propria || !string.IsNullOrEmpty(txtNomeMaquina.Text), "Informe a máquina.", txtNomeMaquina)
                && Exigir(LookupResponsavel.GetSelectedItem() != null, "Informe o responsável.", ctlResponsavel)
                && Exigir(cboTipoCusto.SelectedIndex != 0 || LookupSafra.GetSelectedItem() != null, "Informe a safra.", ctlSafra)
                && Exigir(cboTipoCusto.SelectedIndex != 1 || LookupPlantio.GetSelectedItem() != null, "Informe o plantio.", ctlPlantio)
                && Exigir(UsuarioLogadoSingleton.TemPermissaoParaDeposito(Manutencao), "Você não tem permissão para movimentar o depósito dos insumos.", ctlDeposito);
        }
    }
}
